/*
 * Defines the Dump-side post at hex 32, whose teleport leads to Kordon at hex 591. DumpRoad, on
 * Kordon, sits at hex 591 and points back to Dump hex 32, so the two form a matched pair and
 * editing one index means checking the other.
 */
using UnityEngine;

public class BlockPost : ConstructorPoints
{
    public BlockPost()
    {
        CurMap = "Dump";
        namePoint = "Блок-пост приемник";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Блокпост на юге Свалки. Здесь расположен переход на Кордон.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[32];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        Teleport = "Kordon";
        TeleportName = " на Кордон";
        TeleportGex = Gexa.GexLib[591];

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
