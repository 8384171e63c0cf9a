/*
 * Defines a Construction point on RedForest held by PointControl.Долг and places its marker at hex
 * entry 29. It also fills the single set of Teleport fields: a map key, a label and a destination
 * hex.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BarracksInTheMine : ConstructorPoints
{
    public BarracksInTheMine()
    {
        CurMap = "RedForest";
        namePoint = "Казармы в шахте";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Долг;
        DescriptionPoint = "До катастрофы использовалась для добычи каких-то полезных ископаемых. " +
                            "Имеется глубокая яма в шахте. Там много химических, электрических" +
                            " и термальных аномалий. Поговаривают, что там обитают полтергейсты.";
        ControlInt = 4;
        DealerInt = 4;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[29];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // Teleport holds the map key "DeadCity", while TeleportName is display text that starts
        // with a space. TeleportGex is the destination hex, entry 582.
        Teleport = "DeadCity";
        TeleportName = " в Мертвый город";
        TeleportGex = Gexa.GexLib[582];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
