/*
 * Defines a Field point on WildTerritory at hex 14 whose only extra feature is a teleport:
 * Teleport names the Amber target, TeleportName holds its label text, and TeleportGex picks hex
 * 39.
 */
using UnityEngine;

public class RoadToAmber : ConstructorPoints
{

    public RoadToAmber()
    {
        CurMap = "WildTerritory";
        namePoint = "Дорога к озеру";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Дорога, ведущая  заводу ''Янтарь'' и одноименному, пересохшему озеру. Со стороны озера доносятся одиночные выстрелы. Датчики аномальной активности указывают на близость аномалий, но при приближении их не обнаруживает. Гайки и болты также не помогают их обнаружить. Видимо, аномалии находятся под землей или высоко в воздухе, так что проходить можно без опасений.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[14];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Hex 39 is also the TeleportGex index used by RoadToTheRedForest, so both exits refer to
        // the same GexLib entry; changing the index here affects only this point.
        Teleport = "Amber"; TeleportName = " к Янтарю"; TeleportGex = Gexa.GexLib[39];

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
