/*
 * Every class here sets CurMap to "Dump", so these points belong to that map and their sprites
 * load from its folder. Each constructor follows the same sequence as on the other maps. Two
 * points are exits: Barrier leads to "Bar", and DarkValleyRoad leads to "DarkValley", arriving on
 * FarBlockpost's hex.
 */
using UnityEngine;

public class HaltDiggers : ConstructorPoints
{
    public HaltDiggers()
    {
        CurMap = "Dump";
        namePoint = "Привал диггеров";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        // This point has no owner, counters of 0 and no trade, so its behaviour comes only from
        // its type and position.
        DescriptionPoint = "Лагерь диггеров, расположен в центре Свалки. Здесь можно остановиться для непродолжительного отдыха. Оставаться на ночлег здесь крайне опасно.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[466];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class Barrier : ConstructorPoints
{
    public Barrier()
    {
        CurMap = "Dump";
        namePoint = "Барьер";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Долг;
        DescriptionPoint = "Блокпост, контролирующий путь к Бару. Одна из ключевых точек на Свалке. По периметру блокпоста, расставлены бетонные блоки, с северо-запада натянута рабица и установлены сдвижные ворота. На территории блокпоста имеется вагончик для отдыха.";
        ControlInt = 4;
        DealerInt = 4;
        // Although Долг holds this point, exchange is false, which matches FarBlockpost on the
        // "DarkValley" map.
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[532];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        // "Bar" is an exit key that no point in these files uses as its CurMap, like "Amber" and
        // "Marsh". GexLib[35] is the arrival hex for this exit.
        Teleport = "Bar";
        TeleportName = " на локацию Бар";
        TeleportGex = Gexa.GexLib[35];
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class DarkValleyRoad : ConstructorPoints
{
    public DarkValleyRoad()
    {
        CurMap = "Dump";
        namePoint = "Дорога в темную долину";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Раньше здесь располагался блокпост, но сейчас эта местность, полностью непригодна для лагеря или стоянки. Появился приличный радиационный фон, а чуть южнее часто бродят голодные собаки.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        // Index 559 is also FarBlockpost's TeleportGex. Changing it here without changing that
        // class breaks the return trip from "DarkValley".
        curGexPoint = Gexa.GexLib[559];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        Teleport = "DarkValley";
        TeleportName = " в Тёмную долину";
        // TeleportGex 320 is FarBlockpost's own curGexPoint, so this exit lands on that point.
        TeleportGex = Gexa.GexLib[320];
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class ExcavatorBroken : ConstructorPoints
{
    public ExcavatorBroken()
    {
        CurMap = "Dump";
        namePoint = "Брошенный экскаватор";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "С виду обычный экскаватор, но при приближении к нему датчики аномальной активности зашкаливают...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        // An Anomaly point with no owner and XRay 2, the same values as AnomalyDarkValley.
        XRay = 2;
        curGexPoint = Gexa.GexLib[356];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class MutantBaseDump : ConstructorPoints
{
    public MutantBaseDump()
    {
        CurMap = "Dump";
        namePoint = "Логово мутантов на свалке";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "На северо-западе Свалки мутанты особенно агрессивны. Бывалые сталкеры поговаривают, что там есть глубокая пещера, откуда мутанты буквально вываливаются в огромном количестве...";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        // Field type, Мутанты owner, 9 on both counters and XRay 2 form the same combination as
        // MutantDarkValley.
        XRay = 2;
        curGexPoint = Gexa.GexLib[561];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}
