/*
 * Creates a Dump anomaly point with XRay 3, no controlling faction and no dealer, and places a
 * cloned Point-prefab marker on the scene object named by hex 79.
 */
using UnityEngine;

public class AnomalySwamp : ConstructorPoints
{
    public AnomalySwamp()
    {
        CurMap = "Dump";
        namePoint = "Аномальная трясина";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Маленькое болотце, наполненное аномалиями, расположенно на юго-востоке Свалки. Сталкеры поговаривали, что здесь можно разжиться артефактами...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[79];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // Find runs at construction time, so the hex object must already exist in the loaded
        // scene.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
