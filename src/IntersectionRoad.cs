/*
 * Defines the crossroads on the Military map as a Field point held by Зомби, with ControlInt 10,
 * placed on GexLib entry 293 and with no teleport.
 */
using UnityEngine;

public class IntersectionRoad : ConstructorPoints
{

    public IntersectionRoad()
    {
        CurMap = "Military";
        namePoint = "Перекресток";
        pointTypes = PointTypes.Field;
        // KPPAmber also pairs PointControl.Зомби with 10, so the faction and this number are kept
        // matched by hand in each class.
        pointControl = PointControl.Зомби;
        DescriptionPoint = "Дороги от него ведут к барьеру, базе Свободы и по направлению к Бару. Весьма неспокойное место. Частенько сюда забегают мутанты и приходят снорки.";
        ControlInt = 10;
        DealerInt = 10;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[293];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
