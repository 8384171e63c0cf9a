/*
 * Sets up a Бандиты-held field point on the Bar map at hex 478, with a link to the DarkValley map.
 */
using UnityEngine;

public class OldRoad : ConstructorPoints {
    public OldRoad() {
        CurMap = "Bar";
        namePoint = "Старая дорога";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "Старая дорога, ведущая в Темную  долину. Обычно на ней часто встречаются бандиты и стаи слепых псов.";
        ControlInt = 2;
        DealerInt = 2;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[478];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        // TeleportGex is entry 583, the hex ForestTrail occupies, and ForestTrail links back to
        // entry 478 here. Changing either index on its own breaks that pairing.
        Teleport = "DarkValley";
        TeleportName = " в Тёмную долину";
        TeleportGex = Gexa.GexLib[583];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        // The path depends on CurMap and namePoint. A missing asset leaves TexturePoint null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
