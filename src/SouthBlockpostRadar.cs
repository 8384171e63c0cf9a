using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets up a Field point on the Radar map with PointControl.None and zero ControlInt and DealerInt.
/// Its marker is placed at hex 39, and a teleport leads to the "Military" map.
/// </summary>
public class SouthBlockpostRadar : ConstructorPoints
{
    public SouthBlockpostRadar()
    {
        CurMap = "Radar";
        namePoint = "Южный блокпост радара";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Ничем не примечательный блокпост, контролируемый бойцами группировки «Монолит». " +
            "Имеет каморку, шлагбаум, бетонные блоки и два, фонящих радиацией микроавтобуса. Блокпост, расположенный южнее " +
            "Выжигателя. Контролирует дорогу, ведущую к военным складам.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[39];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // Only the primary Teleport set is filled here; the Double fields keep whatever
        // ConstructorPoints gives them.
        Teleport = "Military";
        TeleportName = " к военным складам";
        // Arrival is hex entry 558, taken from GexLib at construction time.
        TeleportGex = Gexa.GexLib[558];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
