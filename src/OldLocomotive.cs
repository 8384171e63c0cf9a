/*
 * Defines a Field point on WildTerritory at hex 409, with control, dealer and XRay at 0, no
 * exchange and no teleport.
 */
using UnityEngine;

public class OldLocomotive : ConstructorPoints
{

    public OldLocomotive()
    {
        CurMap = "WildTerritory";
        namePoint = "Старый локомотив";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Железнодорожный состав, брошенный прямо на рельсах. Таких в Зоне отчуждения полным полно. Радиационный фон в норме.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[409];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;


        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        // Resources.Load returns null when no asset exists at the built path, and the cast keeps
        // that null, so a missing sprite is not caught here.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
