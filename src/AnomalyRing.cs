/*
 * Sets up an anomaly point on the Bar map and spawns a copy of the Point prefab on hex 598.
 * DealerInt and exchange are not assigned here, so they keep the values they had before this body
 * ran.
 */
using UnityEngine;

public class AnomalyRing : ConstructorPoints {
    public AnomalyRing() {
        CurMap = "Bar";
        namePoint = "Аномалия Кольцо";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Аномалия на северо-востоке бара. Обычно опытные сталкеры отсюда без добычи не возвращаются.";
        ControlInt = 0;
        XRay = 0;
        curGexPoint = Gexa.GexLib[598];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The position comes from looking up the hex's scene object by NameGex. GameObject.Find
        // returns null when no active object has that name, so the transform access then throws.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
