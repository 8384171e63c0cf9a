/*
 * Configures an Anomaly point on the Radar map with both ControlInt and DealerInt at zero and XRay
 * 2. It then spawns and positions a Point marker at hex entry 124 and empties the cache.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AnomalyRadar : ConstructorPoints
{
    public AnomalyRadar()
    {
        CurMap = "Radar";
        namePoint = "Аномалии";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Скопление аномалий, расположенных южнее Выжигателя. В округе большое " +
                            "количество псевдособак и снорков.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[124];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Overwrites each element of the inherited Cache array with its own new EmptySlotItem,
        // whatever the array length; a zero-length array is left as it is.
        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
