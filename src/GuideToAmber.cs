/*
 * Places the guide to Amber on the Military map at GexLib entry 300 and links its teleport to
 * "Amber" at entry 578.
 */
using UnityEngine;

public class GuideToAmber : ConstructorPoints
{

    public GuideToAmber()
    {
        CurMap = "Military";
        namePoint = "Проводник к Янтарю";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Поговаривают, на юго-западе от водонапорной башни, в одном из ветхих домов, можно найти проводника, который может провести прямо к Янтарю.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[300];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "Amber";
        TeleportName = " к Янтарю";
        // guideToMilitary sits on entry 578 and teleports to "Military" at entry 300, so the two
        // guides point at each other's positions across the two maps.
        TeleportGex = Gexa.GexLib[578];       
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
