/*
 * Builds an uncontrolled Marsh construction point with no services and XRay 0, placed at hex 485
 * through its GexGO reference. The texture is loaded before curGexPoint is chosen, which is fine
 * because the path uses only CurMap and namePoint.
 */
using UnityEngine;

public class BoatStation : ConstructorPoints
{
    public BoatStation()
    {
        CurMap = "Marsh";
        namePoint = "Лодочная станция";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "В северо-западной точке локации расположена старая лодочная станция, представленная ветхим бревенчатым зданием, деревянным лодочным ангаром, аналогичным таковому на Рыбацком хуторе, и причалом.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[485];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The position is read from the hex's stored GameObject, with no search by name.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

    }


}
