/*
 * Builds the Sosnodub anomaly point on Backwater with XRay 1, Burn 1 and ChemicalBurn 0, and no
 * owner or services. The constructor loads the point texture, spawns a Point prefab on GexLib
 * entry 192 and sets every Cache slot to a fresh EmptySlotItem.
 */
using System;
using UnityEngine;

public class Sosnodub: ConstructorPoints
{
    public Sosnodub()
    {
        CurMap = "Backwater";
        namePoint = "Соснодуб";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Достаточно новая разновидность симбиотической аномалии, образовавшаяся в результате «сплавления» некоторых видов деревьев, как правило дуба и сосны. Хорошо различима издалека по необычной форме «купола» из стволов деревьев, которые сами по себе безвредны, в отличие от скапливающихся опасных химических веществ под ним, нередко концентрирующихся в аномалию «Газировка».";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 1;
        // Burn is the only hazard besides XRay set above zero here; AnomalyCircus uses 3 for the
        // same field.
        Burn = 1;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[192];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
