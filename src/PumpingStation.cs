/*
 * Sets up an unowned anomaly point on the Bar map at hex 41. It spawns a copy of the Point prefab
 * there, clears the cache and loads the texture.
 */
using UnityEngine;

public class PumpingStation : ConstructorPoints {
    public PumpingStation() {
        CurMap = "Bar";
        namePoint = "Насосная станция";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Комплекс на юго-западе бара. При приближении датчики регистрируют радиационный фон и аномальную активность...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        // XRay is 2 here and in AnomalyDesert, which are both unowned anomalies. Every other point
        // in these files sets XRay to 0.
        XRay = 2;
        curGexPoint = Gexa.GexLib[41];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // This lookup requires an active object whose name equals entry 41's NameGex.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
