/*
 * Registers the overturned UAZ on Kordon as a field point with no controlling faction, XRay 0 and
 * no trade, placed on hex 152, which is found by scene name. Repair and TaskChoise are not
 * assigned in this constructor.
 */
using UnityEngine;

public class UAZBroken : ConstructorPoints
{
    public UAZBroken()
    {
        CurMap = "Kordon";
        namePoint = "Перевернутый УАЗик";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Военный УАЗ, попавший при движении в аномалию. В результате происшествия перевернулся...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[152];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
