/*
 * Creates the NorthFarm Marsh point, a neutral construction that also carries a teleport. After
 * the usual text, flags, texture and Point prefab on GexLib entry 537, it stores "Dump" as
 * Teleport, a label suffix and entry 22 as TeleportGex, then empties the cache.
 */
using System;
using UnityEngine;

public class NorthFarm: ConstructorPoints
{
    public NorthFarm()
    {
        CurMap = "Marsh";
        namePoint = "Северный хутор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Небольшое поселение в северо-восточной точке Болот. Здесь есть два сарая, одни их которых Г-образный, и два бывших жилых дома. На территории поселка стоит каменная маленькая подстанция. Также здесь расположен переход на Свалку.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[537];
        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Nothing in this constructor reads the teleport fields, so setting them after the prefab
        // is placed changes nothing here.
        Teleport = "Dump";
        TeleportName = " на Свалку";
        TeleportGex = Gexa.GexLib[22];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
