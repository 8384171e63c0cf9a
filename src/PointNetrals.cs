/*
 * Sets up the neutrals' strongpoint on the Military map: held by Одиночки with ControlInt 1,
 * placed at GexLib entry 303, with exchange, Repair and TaskChoise on and no teleport.
 */
using UnityEngine;

public class PointNetrals : ConstructorPoints
{

    public PointNetrals()
    {
        CurMap = "Military";
        namePoint = "Укрепточка нетралов";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Южнее водонапорной башни, в одном из крайних домов деревни, нейтралы организовали укрепточку. Место относительно спокойное, если про Зону вообще можно сказать подобное.";
        // 1 is the lowest nonzero ControlInt among these points; 0 appears only together with
        // PointControl.None.
        ControlInt = 1;
        DealerInt = 1;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[303];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
