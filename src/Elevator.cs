/*
 * Sets up the Kordon elevator as a construction point with no controlling faction that still
 * carries ControlInt and DealerInt of 10, with exchange and repair off. TaskChoise is not assigned
 * here, so it keeps whatever value ConstructorPoints gives it.
 */
using UnityEngine;

public class Elevator : ConstructorPoints
{
    public Elevator()
    {
        CurMap = "Kordon";
        namePoint = "Элеватор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Элеватор — представляет собой здание заброшенной мельницы и прилегающего к ней склада. Находится севернее деревни новичков. Как и другие хозяйственные постройки, является частью некогда массивного предприятия.";
        ControlInt = 10;
        DealerInt = 10;
        exchange = false;
        Repair = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[364];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
