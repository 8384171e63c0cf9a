/*
 * Defines the Sighthole point, a neutral Marsh construction with no services and XRay 0. Its
 * constructor loads the texture named after it, spawns a Point prefab at GexLib entry 126 and
 * fills each Cache slot with a new EmptySlotItem.
 */
using System;
using UnityEngine;

public class Sighthole: ConstructorPoints
{
    public Sighthole()
    {
        CurMap = "Marsh";
        namePoint = "Смотровая вышка";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "На восточных подступах к Рыбацкому хутору находится смотровая вышка. Вокруг неё из мешков с песком построены укрепления.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        // The indexed entry must have a GexGO, since that object's transform supplies the prefab's
        // position below.
        curGexPoint = Gexa.GexLib[126];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
