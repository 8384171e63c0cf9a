/*
 * Builds the boiler anomaly point on the Backwater map. It fills the inherited fields, loads the
 * point's picture, creates a Point prefab clone at the position of GexLib entry 578 and empties
 * the item cache. Burn is 2, while XRay and ChemicalBurn stay 0.
 */
using UnityEngine;

public class AnomalyBoiler : ConstructorPoints
{
    public AnomalyBoiler()
    {
        CurMap = "Backwater";
        namePoint = "Аномалия ''Котел''";

        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Разновидность аномалии «Разлом», образовавшаяся в заболоченной местности. В трещинах глубиной до нескольких метров и в более глубоких слоях влажной почвы скопившаяся вода разогревается до высоких температур, периодически вырываясь под высоким давлением наружу струями пара, из-за чего и получила такое название.";
        // The path is built from CurMap and namePoint, so both must be set before this line; here
        // it resolves to Sprites/PointsTexture/Backwater/ followed by the point name.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 2;

        curGexPoint = Gexa.GexLib[578];
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
