/*
 * Describes the mad stalker's hut on the Military map as an uncontrolled Construction point at
 * GexLib entry 298, with ControlInt, DealerInt and XRay at 0, exchange off and no teleport.
 */
using UnityEngine;

public class MadStalker : ConstructorPoints
{

    public MadStalker()
    {
        CurMap = "Military";
        namePoint = "Хижина сумасшедшего сталкера";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "В центре болота, расположенного около военной базы на Армейских складах, стоит ветхая избушка. Поговаривают, здесь обосновался сумасшедший сталкер. Западнее болота находится минное поле, севернее бродит стая мутантов.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        // The GexLib index must be valid when this constructor runs, since curGexPoint.GexGO is
        // read immediately afterward for positioning.
        curGexPoint = Gexa.GexLib[298];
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
