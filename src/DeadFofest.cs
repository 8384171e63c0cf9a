/*
 * Sets up a Field point on the Radar map with PointControl.None, zero ControlInt and DealerInt,
 * and XRay 2. Its marker sits at hex 161, and one teleport leads to the RedForest map.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DeadFofest : ConstructorPoints
{
    public DeadFofest()
    {
        CurMap = "Radar";
        namePoint = "Мертвый лес";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Бывалые сталкеры поговаривали, что юго-западнее выжигателя берет свое " +
                            "начало Рыжий лес. Местность здесь выжжена до основания, лишь изредка, " +
                            "среди мертвых стволов деревьев, можно заметить пожелтевшую листву...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[161];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // The map key here matches the CurMap string that the RedForest points use. TeleportGex
        // selects entry 419 as the arrival hex.
        Teleport = "RedForest";
        TeleportName = " в Рыжий лес";
        TeleportGex = Gexa.GexLib[419];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
