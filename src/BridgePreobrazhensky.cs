/*
 * Defines a neutral Backwater construction point that also links to another map. Besides its fixed
 * stats, texture, Point prefab on GexLib entry 198 and empty cache, it records the map key
 * "Radar", a label suffix and entry 578 as TeleportGex.
 */
using System;
using UnityEngine;

public class BridgePreobrazhensky: ConstructorPoints
{
    public BridgePreobrazhensky()
    {
        CurMap = "Backwater";
        namePoint = "Мост им. Преображенского";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Мост им. Преображенского — старый, частично разрушенный мост, расположенный на востоке Затона.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[198];
        
        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        
        // TeleportGex is read from the same Gexa.GexLib table as curGexPoint, so both indices must
        // exist there when this constructor runs.
        TeleportGex = Gexa.GexLib[578];
        Teleport = "Radar";
        TeleportName = " на Радар";

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
