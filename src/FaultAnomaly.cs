/*
 * Defines an anomaly-type Marsh point with XRay set to 3 and no owner or services. Like the other
 * points, it loads a texture named after its map and point name, spawns a Point prefab on GexLib
 * entry 472 and resets the whole Cache to empty slots.
 */
using System;
using UnityEngine;

public class FaultAnomaly: ConstructorPoints
{
    public FaultAnomaly()
    {
        CurMap = "Marsh";
        namePoint = "Разлом";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Разлом — это ближайшая к периметру Зоны архианомалия. Расположена она на болотах около механизаторского двора. По непонятным причинам в этом месте Жарки образовались неглубоко под землей, что заставило землю пойти трещинами, образовавшими крупный разлом. Всё, что попадет в этот разлом, подвергнется воздействию высоких температур. Разлом легко обнаруживается в дневное время суток, но ночью опасный провал в земле может служить причиной смерти неосторожного сталкера.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 3;
        
        // curGexPoint must be set before the prefab is placed, because the prefab copies the world
        // position of that entry's GexGO object.
        curGexPoint = Gexa.GexLib[473];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
