/*
 * Sets up an unowned construction point on the Bar map at hex 300, with a link to the
 * WildTerritory map.
 */
using UnityEngine;

public class WildTerritory : ConstructorPoints {
    public WildTerritory() {
        CurMap = "Bar";
        namePoint = "Путь к дикой территории";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Часть заброшенного завода «Росток», именуемая Дикой территорией, в отличие от Бара, по-настоящему дикая. Местность является прибежищем различных мутантов.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[300];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // RoadMilitary also links to WildTerritory, through entry 615. This point uses entry 379
        // instead, so the two links lead to different hexes.
        Teleport = "WildTerritory";
        TeleportName = " к Дикой территории";
        TeleportGex = Gexa.GexLib[379];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        // This loads "Sprites/PointsTexture/Bar/" followed by namePoint, and yields null if the
        // asset is missing.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
