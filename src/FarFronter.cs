using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets up a Field point on the Amber map held by PointControl.Одиночки, with ControlInt and
/// DealerInt 1. The marker is placed at hex 493, the cache is emptied and the texture comes from
/// the Amber folder.
/// </summary>
public class FarFronter : ConstructorPoints
{
    public FarFronter()
    {
        CurMap = "Amber";
        namePoint = "Дальний рубеж";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Лагерь сталкеров на северо-востоке Янтаря. Если нет по близости мутантов и зомбированных, " +
                            "сталкеры задерживаются здесь на стоянку.";
        ControlInt = 1;
        DealerInt = 1;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[493];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The marker takes the hex's world position through GexGO, so it needs entry 493 to exist
        // with a live GameObject.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
