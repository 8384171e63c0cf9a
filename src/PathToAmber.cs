/*
 * Sets up an unowned field point on the DeadCity map at hex 8, with a link to the Amber map.
 */
using UnityEngine;

public class PathToAmber : ConstructorPoints {
    public PathToAmber() {
        CurMap = "DeadCity";
        namePoint = "Путь на Янтарь";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Петляющая по лесу дорога. На пути встречаются зомбированные, бредущие в Мертвый город...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[8];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // GexGO on entry 8 must already be set, since the position is read from it without a scene
        // lookup.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Teleport gives the target map in the same form as CurMap, and TeleportGex selects entry
        // 600 of Gexa.GexLib.
        Teleport = "Amber";
        TeleportName = " к Янтарю";
        TeleportGex = Gexa.GexLib[600];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
