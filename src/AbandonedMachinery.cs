/*
 * Describes an uncontrolled Dump field point with no trade and zero control values, and places its
 * named marker on hex 127's scene object. The texture is loaded last, after the cache is filled,
 * which works because the path needs only CurMap and namePoint.
 */
using UnityEngine;

public class AbandonedMachinery : ConstructorPoints
{
    public AbandonedMachinery()
    {
        CurMap = "Dump";
        namePoint = "Стоянка брошенной техники";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Небольшая территория, огражденная забором с колючей проволокой. У входа стоит будочка, горит костер. Со всех сторон место ограждено колючей проволкой, в нескольких местах есть выходы. Много брошенной техники, откуда и название.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[127];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        // Each iteration creates a new EmptySlotItem, so no two cache slots share one instance.
        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
