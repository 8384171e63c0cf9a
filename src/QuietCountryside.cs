/*
 * Defines the quiet farmstead on the Military map as a Чистое_небо Construction point at GexLib
 * entry 144, with exchange, Repair and TaskChoise enabled and no teleport.
 */
using UnityEngine;

public class QuietCountryside : ConstructorPoints
{

    public QuietCountryside()
    {
        CurMap = "Military";
        namePoint = "Тихий хутор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Чистое_небо;
        DescriptionPoint = "Хутор, состоящий из трёх зданий, одно жилое и две хозяйственной постройки. Все здание в плачевном состоянии, но в них вполне можно укрыться от непогоды или остановиться на стоянку.";
        // RoadFromWildTerritory pairs Чистое_небо with the same 7, so the faction and its
        // ControlInt and DealerInt value repeat across classes.
        ControlInt = 7;
        DealerInt = 7;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[144];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
