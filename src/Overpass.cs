/*
 * Creates an Anomaly point on WildTerritory at hex 153; unlike the other Anomaly points here it
 * leaves XRay at 0, and it has no teleport.
 */
using UnityEngine;

public class Overpass : ConstructorPoints
{

    public Overpass()
    {
        CurMap = "WildTerritory";
        namePoint = "Путепровод";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;

        DescriptionPoint = "Автомобильная дорога под железнодорожным мостом. На дороге находятся многочисленные, но небольшие по мощности жарки. Встречаются  одиночные, бредущие с озера Янтарь, зомбированные.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[153];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;


        // Each constructor call replaces every slot with a new EmptySlotItem, so a freshly built
        // point always starts with an empty cache.
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
