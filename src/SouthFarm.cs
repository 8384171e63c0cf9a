/*
 * Sets up SouthFarm, a neutral construction point on the Marsh map with all services off. It loads
 * its texture from Resources, creates a Point prefab instance on GexLib entry 57 and clears every
 * Cache slot.
 */
using System;
using UnityEngine;

public class SouthFarm: ConstructorPoints
{
    public SouthFarm()
    {
        CurMap = "Marsh";
        namePoint = "Южный хутор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Одно из самых крупных поселений прошлого на Болотах: здесь есть несколько домов, подсобных строений и подвалов. Расположен хутор в самой юго-восточной точке локации.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[57];

        // The instance is created before the loop, so a failing prefab load leaves the cache
        // untouched.
        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
