/*
 * Builds the PortCranes point on Backwater, a neutral construction with all services off and XRay,
 * Burn and ChemicalBurn at 0. Its texture is loaded by map and name, and its Point prefab is
 * spawned at GexLib entry 332 before the cache is reset to empty slots.
 */
using System;
using UnityEngine;

public class PortCranes: ConstructorPoints
{
    public PortCranes()
    {
        CurMap = "Backwater";
        namePoint = "Портовые краны";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Это место представляет собой два больших ржавых крана, которыми когда-то загружали и разгружали корабли. Позади конструкций располагается небольшой домик и брошенный грузовик возле него. Также около домика стоят несколько контейнеров и ящиков с грузом.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[332];

        // Each constructor call instantiates a new scene object, so creating this point twice
        // leaves two Point objects in the scene.
        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
