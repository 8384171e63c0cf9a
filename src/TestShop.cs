/*
 * Describes the TestShop point on Backwater, a neutral construction with every service flag off
 * and all three hazard values at 0. Its constructor loads the texture, places a Point prefab on
 * GexLib entry 63 and fills the cache with empty items.
 */
using System;
using UnityEngine;

public class TestShop: ConstructorPoints
{
    public TestShop()
    {
        CurMap = "Backwater";
        namePoint = "Испытательный цех";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Подземный комплекс, расположенный под «Железным лесом», на Затоне. Здесь ещё до второй катастрофы испытывали оружие нового поколения.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;
        
        // Only the GexGO transform position is read from this entry; the constructor writes
        // nothing back to Gexa.
        curGexPoint = Gexa.GexLib[63];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
