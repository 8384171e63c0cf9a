/*
 * Sets up the factory checkpoint on the Amber map: a Зомби-held Construction point at GexLib entry
 * 391 with exchange on and XRay 6, the highest XRay among these points.
 */
using UnityEngine;

public class KPPAmber : ConstructorPoints
{
    public KPPAmber()
    {
        CurMap = "Amber";
        namePoint = "Заводской КПП";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Зомби;
        DescriptionPoint = "Заводской КПП окружен снорками и зомбированными. Вляпаться в аномалию здесь проще простого. Местность усеяна останками мутантов и человеческих тел...";
        ControlInt = 10;
        DealerInt = 10;
        // Repair and TaskChoise are not assigned here, unlike the other points that enable
        // exchange, so they keep whatever ConstructorPoints gives them.
        exchange = true;

        XRay = 6;
        curGexPoint = Gexa.GexLib[391];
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
