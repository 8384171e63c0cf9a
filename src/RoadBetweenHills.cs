/*
 * Builds the road between the hills on the Military map, a Долг-held Field point at GexLib entry
 * 180. It is the only point here that fills both teleport sets: "Bar" at entry 560 and
 * "WildTerritory" at entry 615.
 */
using UnityEngine;

public class RoadBetweenHills : ConstructorPoints
{

    public RoadBetweenHills()
    {
        CurMap = "Military";
        namePoint = "Дорога между холмами";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Долг;
        DescriptionPoint = "Эта дорога напрямую соединяет Бар с Военными складами, и по этой причине, является местом частых столкновений Долга и Свободы. ";
        ControlInt = 4;
        DealerInt = 4;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[180];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "Bar";
        TeleportName = " к бару";
        TeleportGex = Gexa.GexLib[560];
        // The Double fields hold the second destination and mirror Teleport, TeleportName and
        // TeleportGex one to one.
        TeleportDouble = "WildTerritory";
        TeleportNameDouble = " к дикой территории";
        TeleportGexDouble = Gexa.GexLib[615];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
