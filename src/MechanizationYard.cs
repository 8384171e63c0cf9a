using System;
using UnityEngine;

/// <summary>
/// Sets up MechanizationYard as a neutral Marsh construction point with no control, dealer,
/// exchange, repair or task choice. The constructor loads its texture, creates a Point prefab
/// instance on GexLib entry 394 and replaces every Cache entry with a new EmptySlotItem.
/// </summary>
public class MechanizationYard: ConstructorPoints
{
    public MechanizationYard()
    {
        CurMap = "Marsh";
        namePoint = "Механизаторский двор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Небольшое предприятие, занимавшееся когда-то починкой автотранспорта, стоит на северо-востоке Болот. На территории расположено кирпичное Г-образное здание и несколько ржавых машин под навесом. Раньше Механизаторский двор являлся главной базой Ренегатов.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        // This index picks the entry the point sits on; the prefab below is moved to that entry's
        // GexGO position.
        curGexPoint = Gexa.GexLib[394];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
