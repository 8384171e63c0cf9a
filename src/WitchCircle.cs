using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines an Anomaly point on RedForest with no controlling side, ControlInt and DealerInt 8, and
/// XRay 0. Its marker is placed at hex entry 211, followed by the cache reset and texture load.
/// </summary>
public class WitchCircle : ConstructorPoints
{
    public WitchCircle()
    {
        CurMap = "RedForest";
        namePoint = "Ведьмин круг";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Скопление в западной части заповедника небольшого количества камней в форме круга. " +
                            "Место относительно спокойное, однако порой сюда забегают псевдособаки, реже - " +
                            "снорки, иногда забредает кровосос.";
        ControlInt = 8;
        DealerInt = 8;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[211];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The marker is named before positioning, so it can be found by the point's name in the
        // scene hierarchy.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
