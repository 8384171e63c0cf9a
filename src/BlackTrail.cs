/*
 * Defines a Field point on the WildTerritory map: the constructor fills the inherited point
 * fields, spawns a Point prefab at hex 260 of Gexa.GexLib, links a teleport to DeadCity and
 * empties the cache.
 */
using UnityEngine;

public class BlackTrail : ConstructorPoints
{

    public BlackTrail()
    {
        CurMap = "WildTerritory";
        namePoint = "Черная тропа";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Тропа, ведущая в Мертвый город. По обе стороны, непроходимый лес. Избежать боевого столкновения, здесь не получится. Весь путь усеян трупами зомбированных и стаями слепых псов, рвущих их останки. Мрачное, дурно пахнущее место. Сталкеры называют эту дорогу - Черной тропой.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[260];
        // The prefab must be under a Resources folder at Prefabs/Point; if the load returns null,
        // Instantiate throws and the rest of the point is never set up.
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        Teleport = "DeadCity"; TeleportName = " в Мертвый город"; TeleportGex = Gexa.GexLib[19];

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
