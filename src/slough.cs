/*
 * Builds the slough anomaly point on Backwater with XRay and ChemicalBurn at 2, Burn at 0, no
 * controlling side and no services, and places it at GexLib cell 362.
 */
using UnityEngine;

public class Slough : ConstructorPoints
{
    public Slough()
    {
        CurMap = "Backwater";
        namePoint = "Топь";

        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Болотистая местность, усеянная аномалиями «Трамплин» и «Кислотный туман». В Топь угодил падающий военный вертолёт.";
        // Resources.Load returns null when no asset exists at this path, which leaves TexturePoint
        // null rather than stopping the constructor.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 2;
        Burn = 0;
        ChemicalBurn = 2;

        curGexPoint = Gexa.GexLib[362];
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        
        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
