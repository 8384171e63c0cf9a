/*
 * Describes the Marsh freight-train construction point at hex 612, with no services, which also
 * links to the Agroprom map. Placement reads curGexPoint.GexGO directly, so GexLib[612] must
 * already hold its GameObject when this constructor runs.
 */
using UnityEngine;

public class CommodityComposition : ConstructorPoints
{
    public CommodityComposition()
    {
        CurMap = "Marsh";
        namePoint = "Товарный состав";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Товарный состав из нескольких старых вагонов, один из которых искорежен гравитационной аномалией. Расположен на железнодорожном пути около перехода на Агропром.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[612];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "Agroprom";
        TeleportName = " на Агропром";
        // AgropromRoad also targets "Agroprom" but uses TeleportGex 359, so the two transitions
        // point at different hexes.
        TeleportGex = Gexa.GexLib[12];

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

    }


}
