using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Creates an Anomaly point on the Radar map with no controlling side, zero ControlInt and
/// DealerInt, and XRay 3. Its marker is placed at hex 454.
/// </summary>
public class DestroyedHelicopter : ConstructorPoints
{
    public DestroyedHelicopter()
    {
        CurMap = "Radar";
        namePoint = "Сбитый вертолет";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Ми-24, совершивший аварийную посадку. Фюзеляж баз серьезных повреждений. Ржавчина на металле, " +
                            "однозначно указывает на давность аварии.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[454];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
        // Resources.Load is untyped here, so the cast to Texture2D throws if the asset at this
        // path is some other type.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
