using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines an Anomaly point on the Radar map held by PointControl.Мутанты, with ControlInt and
/// DealerInt 9 and XRay 3. Its marker is placed at hex entry 211.
/// </summary>
public class Ravine : ConstructorPoints
{
    public Ravine()
    {
        CurMap = "Radar";
        namePoint = "Мертвый овраг";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Название оврага однозначно характеризует местность. В нем много зомбированных, снорков, " +
                                "слепых псов, псевдособак, кровососов.";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[211];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // The texture is loaded from the Radar folder because CurMap is "Radar".
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
