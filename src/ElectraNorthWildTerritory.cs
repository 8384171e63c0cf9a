/*
 * Builds an Anomaly point on WildTerritory at hex 519; it is one of the points here with XRay set
 * to 1, and it sets no teleport fields.
 */
using UnityEngine;

public class ElectraNorthWildTerritory : ConstructorPoints
{

    public ElectraNorthWildTerritory()
    {
        CurMap = "WildTerritory";
        namePoint = "Электра на севере Дикой территории";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;

        DescriptionPoint = "Аномалия Электра, расположена на севере Дикой территории. Частенько сталкеры возвращаются отсюда с хорошим товаром.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 1;
        curGexPoint = Gexa.GexLib[519];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // Copies the hex object's world position, so Gexa.GexLib must already hold live
        // GameObjects before this constructor runs.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
