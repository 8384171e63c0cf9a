/*
 * Sets up an unowned field point on the DeadCity map at hex 298, spawning a copy of the Point
 * prefab at the hex's GexGO position.
 */
using UnityEngine;

public class BrokenRoad : ConstructorPoints {
    public BrokenRoad() {
        CurMap = "DeadCity";
        namePoint = "Разбитая дорога";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Старая, разбитая дорога. Раньше была достаточно безопасной, чтобы добраться до военных складов, но сейчас из-за большого количества аномалия, непроходима.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[298];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // GexGO on entry 298 must be set before this point is created.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        // The texture path combines CurMap and namePoint, so renaming the point also requires
        // renaming its sprite asset. If the asset is not found, TexturePoint is null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
