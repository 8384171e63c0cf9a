/*
 * Sets up a Field point on WildTerritory at hex 586 offering exchange, tasks and repair, with
 * control and dealer values of 3 and a teleport to RedForest.
 */
using UnityEngine;

public class RoadToTheRedForest : ConstructorPoints
{

    public RoadToTheRedForest()
    {
        CurMap = "WildTerritory";
        namePoint = "Дорога к Рыжему лесу";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Железнодорожное сообщение, проходящее около Рыжего леса. По пути встречаются многочисленные аномалии и стаи голодных слепых псов...";

        ControlInt = 3; DealerInt = 3; exchange = true; TaskChoise = true; Repair = true; XRay = 0;
        curGexPoint = Gexa.GexLib[586];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // The target hex index 39 matches RoadToAmber's even though the Teleport map names differ,
        // so the hex index alone does not tell the two destinations apart; Teleport carries the
        // map name.
        Teleport = "RedForest"; TeleportName = " в Рыжий лес"; TeleportGex = Gexa.GexLib[39];

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
