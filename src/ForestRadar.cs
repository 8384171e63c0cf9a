using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Configures a Field point on the Radar map held by PointControl.Чистое_небо, with ControlInt and
/// DealerInt 7 and exchange off. Its marker is placed at hex 26, the cache is reset and the texture
/// is loaded.
/// </summary>
public class ForestRadar : ConstructorPoints
{
    public ForestRadar()
    {
        CurMap = "Radar";
        namePoint = "Лесной привал";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Чистое_небо;
        DescriptionPoint = "Относительно тихое место, неподалеку от Выжигателя. Холмы с четырех сторон " +
                            "обеспечивают естественную защиту от ветра, а немногочисленная растительность " +
                            "позволяет укрыться небольшому отряду.";
        ControlInt = 7;
        DealerInt = 7;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[26];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
