/*
 * Builds the AnomalyCircus point on the Backwater map, an anomaly with Burn 3, XRay 1 and no owner
 * or services. It fills the inherited ConstructorPoints fields, loads the point texture by map and
 * name, places a new Point prefab on entry 50 of Gexa.GexLib and fills every Cache slot with an
 * EmptySlotItem.
 */
using System;
using UnityEngine;

public class AnomalyCircus: ConstructorPoints
{
    public AnomalyCircus()
    {
        CurMap = "Backwater";
        namePoint = "Аномалия ''Цирк''";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        
        DescriptionPoint = "«Цирк» — интересная аномалия, располагающаяся на Затоне. В результате неизвестных процессов в земле образовалось некое углубление, в центре которого оказались «жарки». На высоте около десяти метров находится «карусель». Свое название, видимо, получила из-за схожести с ареной цирка. Внутри кружатся две подвижные огненные аномалии, которые могут причинить существенный урон. Но и хабар здесь можно найти отличный.";
        // The path joins CurMap and namePoint, so both must be set above; a missing asset makes
        // Resources.Load return null, and TexturePoint then ends up null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 1;
        Burn = 3;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[50];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
