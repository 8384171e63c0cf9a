/*
 * Builds the sawmill construction point on Backwater, controlled by Зомби, with ControlInt and
 * DealerInt at 10 and exchange, repair and task choice switched on; Medic stays false.
 */
using UnityEngine;

public class Sawmill : ConstructorPoints
{
    public Sawmill()
    {
        CurMap = "Backwater";
        namePoint = "Лесопилка";

        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Зомби;
        DescriptionPoint = "Старая, давно заброшенная лесопилка, в северо-западной части Затона. Непонятно, по каким причинам стала излюбленным местом зомбированных.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 10;
        DealerInt = 10;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        // Burn and ChemicalBurn are not set here, so both keep their default of 0.
        XRay = 0;

        curGexPoint = Gexa.GexLib[561];
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
