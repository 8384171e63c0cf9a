/*
 * Sets up the waste processing plant on Backwater. It is neutral in pointControl yet has
 * ControlInt and DealerInt of 5 with exchange, repair and task choice on. It loads its texture,
 * spawns a Point prefab at GexLib entry 95 and fills the cache with empty items.
 */
using System;
using UnityEngine;

public class WasteProcessingPlant: ConstructorPoints
{
    public WasteProcessingPlant()
    {
        CurMap = "Backwater";
        namePoint = "Станция переработки отходов";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Станция переработки отходов — комплекс строений, расположенный на юге Затона. Судя по всему раньше предназначался для очистки загрязнённой воды, с последующим сбросом в реку уже очищенной.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 5;
        DealerInt = 5;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[95];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            // Each index gets its own EmptySlotItem rather than one shared object.
            Cache[i] = new EmptySlotItem();
        }
    }
}
