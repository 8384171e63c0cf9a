/*
 * Creates a Field point on WildTerritory at hex 379 with exchange and TaskChoise on, control and
 * dealer values of 4, and a teleport to Bar at hex 300.
 */
using UnityEngine;

public class RoadToBar : ConstructorPoints
{

    public RoadToBar()
    {
        CurMap = "WildTerritory";
        namePoint = "Дорога к Бару";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Дорога, проходящая по огромной территории разрушенного завода, ведущая на территорию, контролируемую  долгом. Иногда, здесь стоят бойцы Долга.";

        ControlInt = 4; DealerInt = 4; exchange = true; TaskChoise = true; XRay = 0;
        curGexPoint = Gexa.GexLib[379];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // NorthCamp also links to Bar but through GexLib[560], so the two routes to Bar land on
        // different hexes.
        Teleport = "Bar"; TeleportName = " к бару"; TeleportGex = Gexa.GexLib[300];

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
