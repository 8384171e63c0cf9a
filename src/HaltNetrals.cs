/*
 * Sets up a construction point on the Bar map held by Одиночки at hex 249, spawning a copy of the
 * Point prefab there.
 */
using UnityEngine;

public class HaltNetrals : ConstructorPoints {
    public HaltNetrals() {
        CurMap = "Bar";
        namePoint = "Привал нейтралов";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Лагерь нетралов на территории Бара. Относительно спокойное место, где можно отдохнуть...";
        // The 1/1 pair matches BirchGrove, the other Одиночки point. exchange is not assigned
        // here, so it keeps the value it had before this body ran.
        ControlInt = 1;
        DealerInt = 1;
        XRay = 0;
        curGexPoint = Gexa.GexLib[249];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
