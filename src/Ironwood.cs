/*
 * Builds the Ironwood anomaly point on Backwater with XRay 3, zero Burn and ChemicalBurn, no owner
 * and no services. It loads the texture stored under the map and point name, spawns a Point prefab
 * at the world position of GexLib entry 125 and sets all Cache entries to empty items.
 */
using System;
using UnityEngine;

public class Ironwood: ConstructorPoints
{
    public Ironwood()
    {
        CurMap = "Backwater";
        namePoint = "Железный лес";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        
        DescriptionPoint = "На юго-западе Затона есть старая электроподстанция. В этом месте электричество «вышло» из проводов и трансформаторов, образовав большое поле аномалий «электра». Название опасная подстанция получила, видимо, из-за многочисленных металлических опор линий электропередачи на территории. В некоторых местах этой архианомалии наблюдается повышенный радиационный фон.";
        // Casting a null load result gives null rather than throwing, so a missing texture does
        // not stop construction.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 3;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[125];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
