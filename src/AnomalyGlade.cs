/*
 * Sets up an Anomaly-type point on the RedForest map with PointControl.None, exchange turned off
 * and XRay 2. Its marker is a cloned Point prefab placed at the GameObject of hex entry 226.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AnomalyGlade : ConstructorPoints
{
    public AnomalyGlade()
    {
        CurMap = "RedForest";
        namePoint = "Аномальная поляна";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Полностью безжизненный клочок местности, посередине и без того мрачного леса. " +
                            "Датчики аномальной активности здесь зашкаливают. Встретить на поляне мутанта " +
                            "или зомбированного - пара пустяков.";
        ControlInt = 10;
        DealerInt = 10;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[226];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // The path is folder, map and name joined by slashes:
        // "Sprites/PointsTexture/RedForest/Аномальная поляна". A missing asset yields null, but an
        // asset of another type makes the Texture2D cast throw.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
