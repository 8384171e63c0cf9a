/*
 * Builds the smoldering farm anomaly point on Backwater with Burn at 2, XRay at 0 and ChemicalBurn
 * left at its default of 0, with no controlling side and no services, and places it at GexLib cell
 * 529.
 */
using UnityEngine;

public class SmolderingFarm : ConstructorPoints
{
    public SmolderingFarm()
    {
        CurMap = "Backwater";
        namePoint = "Тлеющий хутор";

        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Это место представляет из себя несколько полуразрушенных, тлеющих бревенчатых изб. Хутор изобилует большим количеством «жарок». Здесь часто можно найти артефакты, часто рядом с аномалиями можно увидеть вольных сталкеров и бандитов.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 2;

        curGexPoint = Gexa.GexLib[529];
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // Moves the new point object to the home cell's world position, so the point and the cell
        // share one spot until either one is moved.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
