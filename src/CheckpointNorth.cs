using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Creates a Construction point on RedForest held by PointControl.Свобода, with ControlInt and
/// DealerInt 6. Its marker is placed at hex 603, and the name feeds both the GameObject name and
/// the texture path.
/// </summary>
public class CheckpointNorth : ConstructorPoints
{
    public CheckpointNorth()
    {
        CurMap = "RedForest";
        // The two apostrophes around Север are literal characters in the string. They therefore
        // appear in the marker name and in the texture path, so the sprite file name must contain
        // them exactly.
        namePoint = "Блокпост ''Север''";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Свобода;
        DescriptionPoint = "Блокпост на севере Рыжего леса. Дорога теряется в непроходимом лесном массиве, кишащем " +
                            "мутантами и аномалиями. Опытные сталкеры рассказывали, что дорога ведет к станции ''Янов'' " +
                            "и заводу ''Юпитер'', но сейчас она непроходима.";
        ControlInt = 6;
        DealerInt = 6;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[603];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
