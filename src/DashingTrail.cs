using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines a Field point on RedForest held by PointControl.Бандиты, with ControlInt and DealerInt
/// 2. It is the only point here that fills two teleport sets: the primary Teleport fields and the
/// Double variants. Each set has its own map key, label and destination hex.
/// </summary>
public class DashingTrail : ConstructorPoints
{
	public DashingTrail()
	{
	    CurMap = "RedForest";
        namePoint = "Лихая тропа";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "Крайне опасная тропа к военным складам. Дорога проходит через выжженный излучением " +
                            "лес. Напороться здесь на мутантов, проще простого.";
        ControlInt = 2;
        DealerInt = 2;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[39];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // The first route goes to map key "Military" at hex 582. The Double set, below, goes to
        // "WildTerritory" at hex 586.
        Teleport = "Military";
        TeleportName = " к военным складам";
        TeleportGex = Gexa.GexLib[582];
        TeleportDouble = "WildTerritory";
        TeleportNameDouble = " к дикой территории";
        TeleportGexDouble = Gexa.GexLib[586];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
