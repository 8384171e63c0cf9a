/*
 * Defines OldChurch, a neutral Marsh construction point. Its constructor fills the base-class
 * fields with fixed values, loads the point texture from Resources, spawns a Point prefab named
 * after it on GexLib entry 90 and gives each Cache slot its own EmptySlotItem.
 */
using System;
using UnityEngine;

public class OldChurch: ConstructorPoints
{
    public OldChurch()
    {
        CurMap = "Marsh";
        namePoint = "Старая церковь";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "На юге локации стоит старая деревянная подтопленная церковь с шестью куполами. На её территории расположены полуразрушенное одноэтажное здание и нечто похожее на подземный склад. Также около церкви есть заброшенное кладбище.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[90];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // The loop runs to Cache.Length, so it clears however many slots ConstructorPoints
        // allocates.
        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
