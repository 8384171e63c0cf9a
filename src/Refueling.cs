/*
 * Describes the Backwater refueling point, a neutral construction with XRay 1 and no Burn or
 * ChemicalBurn. It loads its texture, spawns a Point prefab on GexLib entry 188 at that entry's
 * GexGO position, and sets each Cache slot to an EmptySlotItem.
 */
using System;
using UnityEngine;

public class Refueling: ConstructorPoints
{
    public Refueling()
    {
        CurMap = "Backwater";
        namePoint = "Заправка";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Обычная советская заправка, каких много. Располагается на юго-западе Затона. На заправке часто собираются кабаны, плоти, слепые псы, изредка могут быть кровососы и ещё реже химера. Здесь часто происходят стычки между сталкерами и мутантами. Рядом с заправкой находится разлом в земле.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        // XRay 1 is the only non-zero hazard value here, the same level AnomalyCircus and Sosnodub
        // use, even though this point is of construction type.
        XRay = 1;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[188];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
