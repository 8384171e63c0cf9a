/*
 * Defines the points of the "DarkValley" map, using the same constructor sequence as the other map
 * files. Each constructor sets the data fields, takes a hex from Gexa.GexLib, spawns a
 * "Prefabs/Point" object at that hex's scene object, empties the Cache slots and loads a sprite by
 * map and point name. Only FarBlockpost sets an exit. It pairs with DarkValleyRoad on the "Dump"
 * map: each point's TeleportGex is the other's curGexPoint index (320 and 559), so moving either
 * hex means updating both classes.
 */
using UnityEngine;

public class FarBlockpost : ConstructorPoints
{
    public FarBlockpost()
    {
        CurMap = "DarkValley";
        namePoint = "Дальний блокпост";
        pointTypes = PointTypes.Field;
        // Долг maps to 4 on both ControlInt and DealerInt, as Barrier does on the "Dump" map. Both
        // keep exchange false, so a faction-held point need not offer trade.
        pointControl = PointControl.Долг;
        DescriptionPoint = "Блокпост неплохо укреплён. Присутствуют мешки с песком, деревянные ящики и большие валуны. Но всё же их будет недостаточно, если блокпост атакуют штурмовые отряды...";
        ControlInt = 4;
        DealerInt = 4;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[320];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        Teleport = "Dump";
        TeleportName = " на Свалку";
        // Traced: an exit from here targets map "Dump" and arrives at GexLib[559], which is the
        // hex DarkValleyRoad stands on. That point's own exit leads back to GexLib[320], this
        // point's hex.
        TeleportGex = Gexa.GexLib[559];
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class MutantDarkValley : ConstructorPoints
{
    public MutantDarkValley()
    {
        CurMap = "DarkValley";
        namePoint = "Лежка мутантов";
        // This mutant lair is typed Field, while MutantAgroprom is Anomaly. Type and owner are set
        // independently, so Мутанты is not tied to one PointTypes value.
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Расположенна между фермой и заводом в Тёмной долине, на болоте. Болото разделено мостом на две части. На каждой из них расположены по острову с полуразрушенными мостиками, мусором и брошенным транспортом. Рядом бродят стаи мутантов.";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[248];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class FarmDarkValley : ConstructorPoints
{
    public FarmDarkValley()
    {
        CurMap = "DarkValley";
        namePoint = "Ферма";
        pointTypes = PointTypes.Construction;
        // Одиночки with 1 on both numbers, plus trade, repair and task choice, is the same set of
        // values as the Agroprom factory.
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Старая заброшенная ферма, расположенная на территории Тёмной долины.";
        ControlInt = 1;
        DealerInt = 1;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[64];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class AZS : ConstructorPoints
{
    public AZS()
    {
        CurMap = "DarkValley";
        namePoint = "АЗС";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Бензоколонка (Диспетчерская АЗС) — автозаправка в Тёмной долине. Располагается восточнее старой фабрики. Состоит из двухэтажного здания, будки, цистерн и забора.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        // Repair is set to false explicitly here, next to exchange false. Most other non-trading
        // points leave Repair untouched.
        Repair = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[474];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class AnomalyDarkValley : ConstructorPoints
{
    public AnomalyDarkValley()
    {
        CurMap = "DarkValley";
        namePoint = "Аномалия темной долины";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Скопление аномалий на юго-востоке Темной долины.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        // Same XRay 2 as the mutant lair on this map, although this point has no owner and its
        // counters are 0.
        XRay = 2;
        curGexPoint = Gexa.GexLib[57];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class OldFactory : ConstructorPoints
{
    public OldFactory()
    {
        CurMap = "DarkValley";
        namePoint = "Старый завод";
        pointTypes = PointTypes.Construction;
        // Наемники is the only owner in these files, and it maps to 5 on both counters.
        pointControl = PointControl.Наемники;
        DescriptionPoint = "Старый небольшой завод. В составе: 2-3 здания, склад, водонапорная башня, кран и длинный забор. Ранее использовался наемниками как аванпост. На нём располагался секретный тоннель, по которому головорезы перебрасывали свои отряды неизвестно откуда в Тёмную долину. Бывалые сталкеры поговаривают, что там имеется вход в лабораторию X18.";
        ControlInt = 5;
        DealerInt = 5;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[275];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class ZombyTrail : ConstructorPoints
{
    public ZombyTrail()
    {
        CurMap = "DarkValley";
        namePoint = "Тропинка зомби";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Зомби;
        DescriptionPoint = "Тропа на юго-востоке Долины. На ней всегда полно зомбированных. Даже бывалые сталкеры не решались пройти по ней...";
        // Зомби maps to 10, the highest control value in these files. This point is also the only
        // one in the files that sets XRay to 1.
        ControlInt = 10;
        DealerInt = 10;
        exchange = false;
        Repair = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[118];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}
