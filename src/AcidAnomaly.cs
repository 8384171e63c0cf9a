/*
 * Sets up a Marsh anomaly point with XRay 3 and exchange, repair and task choice all off, then
 * spawns its marker. Unlike points that search the scene by name, the position comes straight from
 * curGexPoint.GexGO, so GexLib[28] must already hold that reference when this runs.
 */
using UnityEngine;

public class AcidAnomaly : ConstructorPoints
{
    public AcidAnomaly()
    {
        CurMap = "Marsh";
        namePoint = "Кислотная аномалия";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Кислотный туман — это область скопления ядовитых газов, стелющихся низко над землей. Облако зеленоватого цвета слабо светится в темноте, отчего достаточно хорошо заметно ночью. При контакте с живым организмом наносит химические ожоги поверхности кожи, слизистой оболочки глаз и органов дыхания. Газ ядовит. Встречается это газовое аномальное образование чаще всего в болотистой местности.";
        // Resources.Load returns null for a missing sprite, and casting null to Texture2D leaves
        // TexturePoint null rather than throwing.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[28];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

    }


}
