/*
 * Defines the trail to the Red Forest on the Military map: a Бандиты-held Field point at GexLib
 * entry 582 with ControlInt 2, whose teleport goes to "RedForest" at entry 39.
 */
using UnityEngine;

public class TrailRedForest : ConstructorPoints
{

    public TrailRedForest()
    {
        CurMap = "Military";
        namePoint = "Тропа в рыжий лес";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "На северо-западе от военной базы, среди камней и непроходимого лесного массива, протоптана узкая тропа к Рыжему лесу.";
        ControlInt = 2;
        DealerInt = 2;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[582];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "RedForest";
        TeleportName = " в Рыжий лес";
        // Entry 39 is also the TeleportGex of BarrierMonolith, which names "Radar" instead, so the
        // same index is paired with different destination names.
        TeleportGex = Gexa.GexLib[39];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
