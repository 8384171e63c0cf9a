/*
 * Sets up a Свобода-held field point on the DarkValley map at hex 28 and gives it a link to the
 * Kordon map.
 */
using UnityEngine;

public class BlockpostFarm : ConstructorPoints {
    public BlockpostFarm() {
        CurMap = "DarkValley";
        namePoint = "Блокпост у фермы";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Свобода;
        DescriptionPoint = "Оборудованный блокпост на юге долины, контролирует дорогу на Кордон.";
        ControlInt = 6;
        DealerInt = 6;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[28];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        // Teleport holds a map name written the same way as the CurMap values, and TeleportName is
        // display text that begins with a space. TeleportGex is set to entry 279 of Gexa.GexLib
        // for this link.
        Teleport = "Kordon";
        TeleportName = " на Кордон";
        TeleportGex = Gexa.GexLib[279];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
