/*
 * Sets up the Shevchenko point on Backwater as a construction held through the
 * PointControl.Бандиты value. It has ControlInt and DealerInt of 2 and exchange, repair and task
 * choice enabled, and it loads its texture, places a Point prefab at GexLib entry 289 and resets
 * every Cache slot.
 */
using System;
using UnityEngine;

public class Shevchenko: ConstructorPoints
{
    public Shevchenko()
    {
        CurMap = "Backwater";
        namePoint = "Шевченко";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Бандиты;
        
        DescriptionPoint = "Один из двух сухогрузов, находящихся на Затоне, южнее «Скадовска». На верхней палубе стоят контейнеры, в районе кормы имеется разлом. Правый борт сильно повреждён. При входе внутрь, повернувшись направо, можно увидеть лестницу, которая ведёт в рубку, где разведён костёр и устроен временный привал.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        // ControlInt and DealerInt are given the same value here, as in each of the other point
        // classes alongside this one.
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[289];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
