/*
 * Sets up a Бандиты-held construction point on the DeadCity map at hex 184, with exchange, Repair
 * and TaskChoise all turned on.
 */
using UnityEngine;

public class ShopPromtovari : ConstructorPoints {
    public ShopPromtovari() {
        CurMap = "DeadCity";
        namePoint = "Магазин промтовары";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "В одном из развалившихся зданий, на первом этаже располагался магазин промтоваров, о чем свидетельствует сохранившаяся вывеска на входе. Относительно безопасное место в городе.";
        // The 2/2 pair is the same one used by FactoryShops and OldRoad, the other Бандиты points.
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[184];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        // The path comes from "DeadCity" and namePoint. If the asset is missing, TexturePoint is
        // null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
