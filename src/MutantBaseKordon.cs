/*
 * Configures the mutant lair on Kordon, a construction point with no controlling faction whose
 * ControlInt and DealerInt are 9, with exchange off and neither Repair nor TaskChoise assigned
 * here. Placement goes through a scene search for hex 564's NameGex.
 */
using UnityEngine;

public class MutantBaseKordon : ConstructorPoints
{
    public MutantBaseKordon()
    {
        CurMap = "Kordon";
        namePoint = "Логово мутантов на кордоне";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Два старых заброшенных строения, расположенных на северо-западе Кордона. Раньше служила базой для одиночек, но со временем мутанты вытеснили сталкеров...";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[564];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
