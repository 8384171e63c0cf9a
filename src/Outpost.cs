/*
 * Builds a Marsh lookout construction point with no faction, no services and XRay 0, positioned on
 * hex 320 through its GexGO reference. No teleport fields are set in this constructor.
 */
using UnityEngine;

public class Outpost : ConstructorPoints
{
    public Outpost()
    {
        CurMap = "Marsh";
        namePoint = "Форпост";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Смотровая вышка и пустой вагончик расположены севернее базы Чистого неба.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[320];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // The cache is filled last; here it comes after the texture and marker setup.
        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();
    }


}
