/*
 * Sets up an unowned field point on the DarkValley map at hex 583, with a link to the Bar map.
 */
using UnityEngine;

public class ForestTrail : ConstructorPoints {
    public ForestTrail() {
        CurMap = "DarkValley";
        namePoint = "Лесная тропа";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Лесная тропа, расположена на севере Темной долины. Бывалые сталкеры расказывали, что она ведет к Бару...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[583];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        // TeleportGex is entry 478, the hex OldRoad sits on, and OldRoad links back to entry 583,
        // which is this point's hex. The two points therefore lead to each other.
        Teleport = "Bar";
        TeleportName = " на локацию Бар";
        TeleportGex = Gexa.GexLib[478];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        // This loads "Sprites/PointsTexture/DarkValley/" followed by namePoint. If no matching
        // asset exists, TexturePoint is null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
