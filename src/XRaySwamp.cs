/*
 * Defines a radioactive swamp on Kordon as an anomaly point with XRay 3, no faction, and exchange
 * and repair off, and leaves TaskChoise unassigned. Its marker is cloned, named and moved to hex
 * 260's scene object, and then the cache and texture are set up.
 */
using UnityEngine;

public class XRaySwamp : ConstructorPoints
{
    public XRaySwamp()
    {
        CurMap = "Kordon";
        namePoint = "Болото радиоактивных отходов";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Болотистая местность севернее деревни новичков. Кто-то сбросил в болото несколько бочек с радиоактивными отходами и теперь это и без того неприятное местечко стало смертельно опасным.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[260];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
