/*
 * Sets up a Чистое_небо anomaly point on the DarkValley map. It spawns a copy of the Point prefab,
 * clears the cache and loads the texture.
 */
using UnityEngine;

public class Stones : ConstructorPoints {
    public Stones() {
        CurMap = "DarkValley";
        namePoint = "Груда камней";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.Чистое_небо;
        DescriptionPoint = "Оборудованная для недолгосрочной обороны стоянка на комнях, расположена на северо-востоке долины.";
        ControlInt = 7;
        DealerInt = 7;
        exchange = false;
        XRay = 0;
        // This uses entry 598, the same entry AnomalyRing uses on the Bar map. Both point objects
        // are therefore placed at the position of that same hex object.
        curGexPoint = Gexa.GexLib[598];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
