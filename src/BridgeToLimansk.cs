/*
 * Configures a Construction point on RedForest held by PointControl.Наемники, with the exchange,
 * Repair and TaskChoise flags all true. It spawns the Point marker at hex 100, empties the cache
 * and loads the texture.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BridgeToLimansk : ConstructorPoints
{
    public BridgeToLimansk()
    {
        CurMap = "RedForest";
        namePoint = "Мост в Лиманск";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Наемники;
        DescriptionPoint = "Этот мост — своеобразное препятствие на пути к городу Лиманску. Мост разрушен. " +
                            "На нём установлен старый аварийный мост, предназначенный лишь для пешехода.";
        ControlInt = 5;
        DealerInt = 5;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[100];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The marker takes the world position of the hex GameObject. Nothing ties the two objects
        // together afterwards, so moving the hex later does not move the marker.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
