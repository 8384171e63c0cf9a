/*
 * Creates an Anomaly point on WildTerritory at hex 543 with XRay set to 1, like
 * ElectraNorthWildTerritory, and no exchange or teleport.
 */
using UnityEngine;

public class WildTerritoryFrying : ConstructorPoints
{

    public WildTerritoryFrying()
    {
        CurMap = "WildTerritory";
        namePoint = "Жарка на дикой территории";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;

        DescriptionPoint = "В неактивном состоянии выглядит как едва видимое облако горячего воздуха, однако при попадании в зону действия любого предмета или живого существа образует компактную зону, разогретую до температуры около 1230 °C.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 1;
        curGexPoint = Gexa.GexLib[543];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;


        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        // Because namePoint is the last path segment, the sprite file name must match this name
        // string exactly, including case and spaces.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
