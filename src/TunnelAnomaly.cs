using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Creates an Anomaly point on the Amber map with PointControl.None, zero ControlInt and DealerInt,
/// and XRay 2. It spawns the Point marker at hex 134, resets the cache and loads the texture.
/// </summary>
public class TunnelAnomaly : ConstructorPoints
{    
    public TunnelAnomaly()
    {
        CurMap = "Amber";
        namePoint = "Тунель с аномалиями";
        pointTypes = PointTypes.Anomaly;
        pointControl =  PointControl.None;
        DescriptionPoint = "Туннель представляет собой сточную трубу такого диаметра, что там свободно может разойтись два " +
                            "человека. По верху проходит дорога, ведущая от дикой территории к заводу.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[134];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
        // namePoint spells Тунель with one н. The sprite file must match that spelling for the
        // load to find it.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
