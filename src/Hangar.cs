/*
 * Defines the Одиночки hangar on the Dump map, a construction point with exchange, repair and task
 * choice and control and dealer values of 1, placed on hex 327. The constructor never reads the
 * description, while namePoint drives both the marker's object name and the sprite path.
 */
using UnityEngine;

public class Hangar : ConstructorPoints
{
    public Hangar()
    {
        CurMap = "Dump";
        namePoint = "Ангар";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Заброшенное депо в центре Свалки. Раньше имелось железнодорожное соединение с фабрикой около НИИ «Агропром». К сожалению сейчас железнодорожный тоннель завален. Туда же, а также к самому институту, от территории ангара проложена автомобильная дорога. Другая дорога, начинающаяся с восточной стороны, ведёт от завода «Росток» (минуя барахолку) на Кордон.";
        ControlInt = 1;
        DealerInt = 1;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[327];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
