/*
 * Defines the points of the "Agroprom" map. Each point is a subclass of ConstructorPoints, and its
 * constructor alone fills the inherited fields and builds the point's scene object. Every
 * constructor follows the same order: it sets the identity and faction data, picks its hex from
 * Gexa.GexLib by index, instantiates the "Prefabs/Point" prefab at that hex's scene position,
 * optionally sets an exit to another map, empties the Cache slots, and loads a sprite whose path
 * is built from CurMap and namePoint. Constructing a point therefore needs Gexa.GexLib to be
 * filled and the hex objects to be present in the scene. Each construction adds one new
 * GameObject.
 */
using UnityEngine;

public class BusStation : ConstructorPoints
{
    public BusStation()
    {
        // CurMap becomes the folder segment of the sprite path at the end of the constructor, and
        // namePoint becomes the file name. If either string is renamed, the asset under
        // Resources/Sprites/PointsTexture must be renamed to match, or TexturePoint ends up null.
        CurMap = "Agroprom";
        namePoint = "Автобусная остановка";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Старая автобусная остановка оборудована под блокпост. С востока на запад тянется дорога со Свалки к НИИ ''Агропром''.";
        // ControlInt and DealerInt always hold the same number, and that number follows
        // pointControl in every class in these files: None 0, Одиночки 1, Бандиты 2, Военные 3,
        // Долг 4, Наемники 5, Мутанты 9, Зомби 10. A new point should keep this pairing.
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        // curGexPoint must be assigned before the positioning line, which reads its NameGex. Index
        // 359 must lie within GexLib, or the indexer throws before the prefab is created.
        curGexPoint = Gexa.GexLib[359];

        // Resources.Load returns null when the prefab path is not found, and Object.Instantiate
        // then throws. In that case the constructor stops before the name, position, cache and
        // sprite are set.
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        // Unity names an instantiated copy after the prefab with "(Clone)" appended. Renaming it
        // to namePoint gives each point object its display name in the hierarchy.
        PointUnits.name = namePoint;
        // GameObject.Find searches only active scene objects by name. If no active object carries
        // the hex's NameGex, it returns null, and reading transform throws a
        // NullReferenceException.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        // These three fields describe the exit. Teleport holds the target map key in the same form
        // as CurMap, TeleportName holds a phrase that starts with a space, and TeleportGex holds
        // the arrival hex. Points without an exit leave all three at the base class's values.
        Teleport = "Dump";
        TeleportName = " на Свалку";
        TeleportGex = Gexa.GexLib[301];
        // Every slot of the inherited Cache array is replaced with a fresh EmptySlotItem. The loop
        // reads Cache.Length, so the array must already be allocated when the constructor body
        // runs.
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        // The "as Texture2D" cast yields null instead of throwing when the asset is missing or has
        // another type. A wrong sprite name is therefore not reported at this point.
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class FactoryAgroprom : ConstructorPoints
{
    public FactoryAgroprom()
    {
        CurMap = "Agroprom";
        namePoint = "Завод Агропром";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Представляет из себя комплекс железо-бетонных сооружений, соединённых между собой надземными и подземными переходами, а также железнодорожной платформой для разгрузки угля.";
        ControlInt = 1;
        DealerInt = 1;
        // In every class in these files where exchange is true, Repair and TaskChoise are set to
        // true as well. Points without trade either set neither flag or set Repair to false.
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[371];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class CampOnSwamp : ConstructorPoints
{
    public CampOnSwamp()
    {
        CurMap = "Agroprom";
        namePoint = "Лагерь на болоте";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "Небольшое болото, расположенное у перехода на Янтарь. В иногда на северном берегу здесь бродят зомбированные, в южной части расположена небольшая избушка, окружённая аномалиями Кислотный туман.";
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[481];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class InstituteAgroprom : ConstructorPoints
{
    public InstituteAgroprom()
    {
        CurMap = "Agroprom";
        namePoint = "Институт Агропром";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Военные;
        DescriptionPoint = "Институт «Агропром» — институт, появившийся в начале 2002 года. Является явно военно-ориентированным: это можно понять по железным ангарам, смотровым вышкам и небольшому зданию с медицинской комнатой для оперирования в полевых условиях. Внутри основного здания находятся разбросанное по разным комнатам ржавое медицинское, научно-техническое и военное оборудование.На крыше располагается вертолётная площадка.Недалеко от НИИ лежит разбитый Ми-24, судя по всему не сумевший туда приземлиться.";
        ControlInt = 3;
        DealerInt = 3;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[163];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class AirShaft : ConstructorPoints
{
    public AirShaft()
    {
        CurMap = "Agroprom";
        namePoint = "Вентиляционная шахта";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Вентиляционная шахта подземных сооружений НИИ ''Агропром''. Расположена между территорией института и Северным комплексом.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[247];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class MutantAgroprom : ConstructorPoints
{
    public MutantAgroprom()
    {
        CurMap = "Agroprom";
        namePoint = "Логово мутантов на Агропроме";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Пустынная местность на юго-востоке Агропрома. Мрачный пейзаж дополняют гниющие остатки мутантов и ржавое оружие...";
        // Мутанты maps to 9, as on the mutant points of the other two maps.
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[58];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class AnomalyCave : ConstructorPoints
{
    public AnomalyCave()
    {
        CurMap = "Agroprom";
        namePoint = "Пещера с аномалиями";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Скопление аномалий на юго-западе Агропрома. Отсюда бавалые сталкеры без хабара не возвращаются...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        // Among this map's Anomaly points only this cave sets a nonzero XRay (2). MutantAgroprom
        // and CampBloodsucker keep 0, so the type alone does not determine XRay.
        XRay = 2;
        curGexPoint = Gexa.GexLib[22];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class BTR : ConstructorPoints
{
    public BTR()
    {
        CurMap = "Agroprom";
        namePoint = "Бронетранспортер";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Раньше здесь был блокпост. От Бронетранспортера идет сильнейший радиационный фон...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        // XRay 3 is the largest value set by any point in these files. The others use 0, 1 or 2.
        XRay = 3;
        curGexPoint = Gexa.GexLib[89];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class CampBloodsucker : ConstructorPoints
{
    public CampBloodsucker()
    {
        CurMap = "Agroprom";
        namePoint = "Лежка кровососов";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Среди сильнейшего радиационного фона разбросаны останки сталкеров...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[236];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class ZombyStation : ConstructorPoints
{
    public ZombyStation()
    {
        CurMap = "Agroprom";
        namePoint = "Бродячие зомби";
        // PointTypes.None marks a point that is neither Field, Construction nor Anomaly. The two
        // exits below, to "Amber" and "Marsh", use it as well.
        pointTypes = PointTypes.None;
        pointControl = PointControl.None;
        DescriptionPoint = "Со стороны озера ''Янтарь'', к северному комплексу, бредут толпы зомбированных. Случается, что в окресностях Агропрома, с севера, и шагу нельзя ступить, чтобы не наткнуться на ходячего трупика...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[577];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class RoadAmber : ConstructorPoints
{
    public RoadAmber()
    {
        CurMap = "Agroprom";
        namePoint = "Переход на янтарь";
        pointTypes = PointTypes.None;
        pointControl = PointControl.None;
        DescriptionPoint = "Узкая тропинка между холмов, часто можно встретить зомбированных.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[587];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        Teleport = "Amber";
        TeleportName = " к Янтарю";
        TeleportGex = Gexa.GexLib[2];
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}

public class WadingTrail : ConstructorPoints
{
    public WadingTrail()
    {
        CurMap = "Agroprom";
        namePoint = "Болотная тропа";
        pointTypes = PointTypes.None;
        pointControl = PointControl.None;
        DescriptionPoint = "Узкая тропинка в непроходимых зарослях. Сходить с тропы - смертельно опасно, так как можно угодить в аномалию или попасть в трясину.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[12];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // Unlike every other constructor here, this one takes the position from the hex's stored
        // GexGO object instead of searching the scene by NameGex. It therefore does not depend on
        // that object's name or active state, but GexGO must already be assigned.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "Marsh";
        TeleportName = " на Болото";
        TeleportGex = Gexa.GexLib[612];
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint) as Texture2D;
    }
}
