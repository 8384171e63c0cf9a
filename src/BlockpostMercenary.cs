/*
 * Defines the mercenary blockpost on the Military map. Its constructor sets the point's data,
 * places a Point prefab copy on GexLib entry 500, and links a teleport to "DeadCity" at entry 578.
 */
using UnityEngine;

public class BlockpostMercenary : ConstructorPoints
{

    public BlockpostMercenary()
    {
        CurMap = "Military";
        namePoint = "Блокпост наемников";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Наемники;
        DescriptionPoint = "Блокпост является заброшенной автобусной остановкой. Рядом расположен брошенный автобус ЛАЗ-4202. Блокпост неплохо укреплён. Здесь присутствуют баррикады, за которыми можно держать оборону. Помимо них, укрытиями также могут послужить деревянные ящики, на которых нарисована эмблема Наёмников.";
        ControlInt = 5;
        DealerInt = 5;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[500];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // This line reads curGexPoint, so it has to come after the assignment to curGexPoint
        // above.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "DeadCity";
        TeleportName = " в мертвый город";
        TeleportGex = Gexa.GexLib[578];
        // Replaces every Cache slot with a new EmptySlotItem; Cache must already be allocated,
        // because Cache.Length throws on a null array.
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
