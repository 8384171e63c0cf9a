using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines an Anomaly point on RedForest with no controlling side and zero ControlInt and
/// DealerInt. Its XRay is 4, the only such value among these points. The marker is placed at hex
/// 436.
/// </summary>
public class T64 : ConstructorPoints
{
    public T64()
    {
        CurMap = "RedForest";
        namePoint = "Т-64";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Лесной массив, в котором стоит брошенный советский ОБТ Т-64. По словам бывалых сталкеров, " +
                            "танк появился в Рыжем лесу после Большого выброса.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 4;
        curGexPoint = Gexa.GexLib[436];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // The class name and the sprite name differ; only namePoint, "Т-64", forms the path.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
