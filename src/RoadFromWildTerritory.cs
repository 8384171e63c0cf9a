/*
 * Sets up the road through the wild territory on the Amber map: a Чистое_небо Field point at
 * GexLib entry 39 with ControlInt 7, linked by teleport to "WildTerritory" at entry 14.
 */
using UnityEngine;

public class RoadFromWildTerritory : ConstructorPoints
{

    public RoadFromWildTerritory()
    {
        CurMap = "Amber";
        namePoint = "Дорога через дикую территорию";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Чистое_небо;
        DescriptionPoint = "Дорога, ведущая через дикую территорию к бару. Крайне неспокойный путь, на котором то и дело попадаются мутанты и зомбированные, радиационные очаги и аномалии...";
        ControlInt = 7;
        DealerInt = 7;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[39];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // MoveToTheBlackTrail and RoadBetweenHills also target "WildTerritory", each at its own
        // GexLib entry (260 and 615), so the destination index is set per point, not by the name
        // alone.
        Teleport = "WildTerritory";
        TeleportName = " к Дикой территории";
        TeleportGex = Gexa.GexLib[14];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
