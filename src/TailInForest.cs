using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets up a Field point on the Amber map held by PointControl.Бандиты, with ControlInt and
/// DealerInt 2 and exchange off. Its marker is placed at hex 218.
/// </summary>
public class TailInForest : ConstructorPoints
{
    public TailInForest()
    {
        CurMap = "Amber";
        namePoint = "Укрытие в лесу";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "Относительно спокойное местечко в лесном массиве, восточнее завода ''Янтарь''.";
        ControlInt = 2;
        DealerInt = 2;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[218];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // The path resolves under the Amber folder using the point's display name.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
