/*
 * Defines a Field point on WildTerritory at hex 341 with control and dealer values of 9, exchange
 * off, XRay 0 and no teleport.
 */
using UnityEngine;

public class StoneMound : ConstructorPoints
{

    public StoneMound()
    {
        CurMap = "WildTerritory";
        namePoint = "Каменная насыпь";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Пара искусственных холмов камня и щебенки, привезенных для строительных нужд в лучшие времена. Использовать по назначению, видимо не успели... Безлюдное местечко с унылым пейзажем, которое облюбовали мутанты.";

        ControlInt = 9; DealerInt = 9; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[341];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The spawned object is only moved onto the hex's world position, not parented to it, so
        // moving the hex later leaves the point behind.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
