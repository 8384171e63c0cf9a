/*
 * Places the Amber-side guide to the military warehouses at GexLib entry 578, as an uncontrolled
 * Field point whose teleport leads to "Military" at entry 300.
 */
using UnityEngine;

public class guideToMilitary : ConstructorPoints
{

    public guideToMilitary()
    {
        CurMap = "Amber";
        namePoint = "Проводник к военным складам";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "На северо-востоке от завода ''Янтарь'', можно найти молчаливого сталкера, который проведет прямо к военным складам.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        // Entry 578 is also the TeleportGex of GuideToAmber and of BlockpostMercenary, though
        // BlockpostMercenary names "DeadCity" rather than "Amber".
        curGexPoint = Gexa.GexLib[578];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "Military";
        TeleportName = " к военным складам";
        TeleportGex = Gexa.GexLib[300];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
