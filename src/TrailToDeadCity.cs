/*
 * Builds the secret trail to the dead city on the Amber map: a Наемники-held Field point at GexLib
 * entry 600 with ControlInt 5, linked by teleport to "DeadCity" at entry 8.
 */
using UnityEngine;

public class TrailToDeadCity : ConstructorPoints
{

    public TrailToDeadCity()
    {
        CurMap = "Amber";
        namePoint = "Тайная тропа в мертвый город";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Наемники;
        DescriptionPoint = "Бывалые сталкеры поговаривают, что на северо-западе от завода есть тропа. Тропу протоптали зомбированные, по непонятным причинам, стремящиеся пройти в Мертвый город.";
        ControlInt = 5;
        DealerInt = 5;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[600];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // BlockpostMercenary, also Наемники with 5, targets "DeadCity" too but at entry 578, so
        // each trail picks its own arrival index.
        Teleport = "DeadCity";
        TeleportName = " в Мертвый город";
        TeleportGex = Gexa.GexLib[8];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
