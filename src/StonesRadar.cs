using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Creates a Field point on the Radar map held by PointControl.Наемники, with ControlInt and
/// DealerInt 5 and XRay 2. Its marker is placed at hex 279.
/// </summary>
public class StonesRadar : ConstructorPoints
{
    public StonesRadar()
    {
        CurMap = "Radar";
        namePoint = "Стоянка на камнях";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Наемники;
        DescriptionPoint = "Груда камней, рядом с дорогой, образует естественное укрытие от осадков и ветра. Следы " +
                            "недавней перестрелки указывают на серьезный бой...";
        ControlInt = 5;
        DealerInt = 5;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[279];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // A missing sprite at this path leaves TexturePoint null rather than throwing.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
