/*
 * Sets up the Marsh pumping station as a neutral construction point with a fixed description and
 * no services. The constructor loads its texture using CurMap and namePoint, places a fresh Point
 * prefab at GexLib entry 285 and fills every Cache slot with a new EmptySlotItem.
 */
using System;
using UnityEngine;

public class PumpingStationMarsh: ConstructorPoints
{
    public PumpingStationMarsh()
    {
        CurMap = "Marsh";
        // namePoint is both the Resources file name of the texture and the name of the scene
        // object, so changing it means renaming the texture asset as well.
        namePoint = "Насосная Станция";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "К северу от Рыбацкого хутора и Россыпи камней расположена старая насосная станция. Обветшалое деревянное строение, стоящее над водой на деревянных сваях, окутано сплетениями ржавых труб; рядом установлено множество резервуаров. К насосной станции пристроена наблюдательная вышка. В самом помещении находится насос, который, судя по звуку, работает. Вблизи одной из труб, идущей от насоса, у самого дна можно услышать чавкающие звуки, что также свидетельствует о функционировании станции.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[285];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
