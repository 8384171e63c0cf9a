/*
 * Creates the fallen-helicopter Anomaly point on the Military map with no controlling side, XRay 0
 * and no teleport, positioned on GexLib entry 512.
 */
using UnityEngine;

public class FallenHelicopter : ConstructorPoints
{

    public FallenHelicopter()
    {
        CurMap = "Military";
        namePoint = "Упавший вертолет";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
       
        DescriptionPoint = "Разбившийся Ми-24 на севере Армейских складов. Рухнул после вхождения в зону действия «Выжигателя». О судьбе членов экипажа ничего не известно.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[512];
        // The spawned object is renamed to namePoint right after instantiation, so in the scene it
        // carries the point name instead of Unity's default "(Clone)" name.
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
