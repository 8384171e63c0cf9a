/*
 * Creates the neutral BurntFarm point on the Marsh map with no control, dealer or services and
 * XRay 0. It loads the point texture, spawns its Point prefab on GexLib entry 249 and fills each
 * Cache slot with a new EmptySlotItem.
 */
using System;
using UnityEngine;

public class BurntFarm: ConstructorPoints
{
    public BurntFarm()
    {
        CurMap = "Marsh";
        namePoint = "Сгоревший хутор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Хутор из трёх домов, полностью выжженных аномалией Жарка, и деревянной вышки расположен юго-восточнее механизаторского двора.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        // Burn and ChemicalBurn are not assigned here, so this point keeps whatever values
        // ConstructorPoints gives them.
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[249];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
