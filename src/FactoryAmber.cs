/*
 * Describes the Amber factory as an unclaimed Anomaly point: pointControl None with ControlInt and
 * DealerInt 0, XRay 2, placed at GexLib entry 403 with an empty Cache and no teleport.
 */
using UnityEngine;

public class FactoryAmber : ConstructorPoints
{

    public FactoryAmber()
    {
        CurMap = "Amber";
        // The doubled single quotes are literal characters of namePoint, and they also end up in
        // the GameObject name and the texture path below.
        namePoint = "Завод ''Янтарь''";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Старый заводской комплекс, состоящий из нескольких зданий. Поговаривают, что где-то в нем расположен вход в лабораторию X16. Местность усеяна аномалиями и радиоактивными очагами.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[403];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
