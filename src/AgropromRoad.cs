/*
 * Defines a Dump field point held by Свобода, with ControlInt and DealerInt of 6, that also acts
 * as a transition to another map. The marker is placed through a scene search for hex 301, and the
 * three Teleport fields are then set together.
 */
using UnityEngine;

public class AgropromRoad : ConstructorPoints
{
    public AgropromRoad()
    {
        CurMap = "Dump";
        namePoint = "Дорога на НИИ Агропром";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Свобода;
        DescriptionPoint = "Представляет собой укрепления из бетонных блоков. По бокам дороги - искусственная насыпь, видимо еще со времен советского союза. Располагается западнее Депо. Является переходом на НИИ «Агропром».";
        ControlInt = 6;
        DealerInt = 6;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[301];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        // Teleport names the target map, TeleportName keeps its own leading space, and TeleportGex
        // takes hex 359 from the same GexLib table.
        Teleport = "Agroprom";
        TeleportName = " на Агропром";
        TeleportGex = Gexa.GexLib[359];

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
