/*
 * Sets up a Военные-held field point on the DeadCity map at hex 578 and links it to the Military
 * map.
 */
using UnityEngine;

public class PathToStorage : ConstructorPoints {
    public PathToStorage() {
        CurMap = "DeadCity";
        namePoint = "Путь на военные склады";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Военные;
        DescriptionPoint = "Бывалые сталкеры, поговаривали, что на северо-востоке Мертвого города, есть тропа, прямиком ведущая к Военным складам.";
        // The pair is 3/3. Военные is the only pointControl in these files that uses 3.
        ControlInt = 3;
        DealerInt = 3;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[578];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // RoadMilitary also links to Military but uses entry 180 instead of 500, so the two paths
        // to that map point at different hexes.
        Teleport = "Military";
        TeleportName = " на военные склады";
        TeleportGex = Gexa.GexLib[500];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
