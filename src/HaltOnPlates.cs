/*
 * Sets up the stalker halt on the Military map: a Construction point under Мутанты control with
 * ControlInt 9, placed at GexLib entry 350 and without a teleport.
 */
using UnityEngine;

public class HaltOnPlates : ConstructorPoints
{

    public HaltOnPlates()
    {
        CurMap = "Military";
        namePoint = "Привал на плитах";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Стоянка сталкеров, расположена прямо на брошенных бетонных плитах. Время от времени, сюда заходят одинокие сталкеры, чтобы передохнуть.";
        // Each point here with pointControl Мутанты (this one, IsletOnLake and Spring) uses 9 for
        // both ControlInt and DealerInt.
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[350];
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
