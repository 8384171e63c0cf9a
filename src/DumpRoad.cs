/*
 * Creates the Kordon road point at hex 591 that leads to the Dump map. It mirrors BlockPost: this
 * point's hex is BlockPost's TeleportGex, and its own TeleportGex 32 is BlockPost's hex.
 */
using UnityEngine;

public class DumpRoad : ConstructorPoints
{
    public DumpRoad()
    {
        CurMap = "Kordon";
        namePoint = "Дорога на свалку";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Дорога ведет к небольшому блокпосту на севере Кордона, состоящему из дома, смотровой вышки, брошенного БТРа и грузовика. Блокпост ведёт на Свалку.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[591];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        Teleport = "Dump";
        TeleportName = " на Свалку";
        TeleportGex = Gexa.GexLib[32];

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        // With CurMap "Kordon", the path resolves to Sprites/PointsTexture/Kordon/Дорога на
        // свалку.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
