/*
 * Sets up a field point on the DeadCity map held by Одиночки. It places a copy of the Point prefab
 * on hex 416, clears every cache slot and loads the point's texture.
 */
using UnityEngine;

public class BirchGrove : ConstructorPoints {
    public BirchGrove() {
        CurMap = "DeadCity";
        namePoint = "Березовая роща";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Относительно безопасное местечко, вблизи города. Обыкновенному сталкеру безопаснее остановиться на отдых именно здесь.";
        ControlInt = 1;
        DealerInt = 1;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[416];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The position is read directly from the hex's GexGO reference, so GexGO must already be
        // set on entry 416 of Gexa.GexLib when this constructor runs.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
