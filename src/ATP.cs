/*
 * Builds a Kordon construction point held by Бандиты, with exchange, repair and task choice on and
 * control and dealer values of 2, and spawns its map marker from the Point prefab. CurMap and
 * namePoint must be set before the texture path is built, and curGexPoint before the marker is
 * positioned.
 */
using UnityEngine;

public class ATP : ConstructorPoints
{
    public ATP()
    {
        CurMap = "Kordon";
        namePoint = "АТП";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "АТП состоит из четырёх небольших построек, у всех обваленная крыша. С нескольких сторон территория ограждена низким деревянным забором. Между строениями находится двор, в нём стоит брошенная техника типа тракторов и грузовиков.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[270];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // GameObject.Find searches the scene by the hex's NameGex; if no object has that name it
        // returns null and this line throws.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

    }


}
