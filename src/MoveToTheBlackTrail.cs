/*
 * Builds the DeadCity-map crossing toward the Black Trail: a Field point at GexLib entry 19 with
 * no controlling side. Unlike the other teleporting points, it loads its texture before assigning
 * its teleport to "WildTerritory" at entry 260.
 */
using UnityEngine;

public class MoveToTheBlackTrail : ConstructorPoints
{
    public MoveToTheBlackTrail()
    {
        CurMap = "DeadCity";
        namePoint = "Переход к черной тропе";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Тропа, ведущая от Мертвого города к Дикой территории. В паре километров от города начинается непроходимый лес, по обе стороны дороги. Избежать боевого столкновения, здесь не получится. Весь путь усеян трупами зомбированных и стаями слепых псов, рвущих их останки. Мрачное, дурно пахнущее место. Сталкеры называют эту дорогу - Черной тропой.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[19];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // The teleport fields are filled last here; nothing earlier in the constructor reads them,
        // so this order does not affect the fields set above.
        Teleport = "WildTerritory";
        TeleportName = " к Дикой территории";
        TeleportGex = Gexa.GexLib[260];
    }
   
}
