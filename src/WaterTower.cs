/*
 * Describes the water tower on the Military map as an uncontrolled Anomaly point at GexLib entry
 * 422, with ControlInt, DealerInt and XRay at zero, exchange off and no teleport.
 */
using UnityEngine;

public class WaterTower : ConstructorPoints
{

    public WaterTower()
    {
        CurMap = "Military";
        namePoint = "Водонапорная башня";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Водонапорная башня, в свое время снабжала водой близлежащую деревню. Башня и деревня практически со всех сторон окружена холмами.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[422];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // The loop runs to Cache.Length, so the number of slots comes from how the base allocates
        // Cache; with a length of 0 it does nothing.
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
