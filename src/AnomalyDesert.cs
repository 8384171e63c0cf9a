/*
 * Sets up an anomaly point on the DeadCity map. The constructor fills the inherited
 * ConstructorPoints fields and spawns a copy of the Point prefab on hex 159 of Gexa.GexLib. It
 * then empties the cache and loads the point's texture.
 */
using UnityEngine;

public class AnomalyDesert : ConstructorPoints {
    public AnomalyDesert() {
        CurMap = "DeadCity";
        namePoint = "Аномалия Пустыня";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Восточнее города, среди голых камней и выжженной земли, находится аномалия, которую так и назвали - ''Пустыня''.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[159];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        // The path is built from CurMap and namePoint, here "Sprites/PointsTexture/DeadCity/"
        // followed by the point's name. If no such asset exists, TexturePoint is null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
