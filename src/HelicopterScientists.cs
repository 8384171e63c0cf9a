/*
 * Defines a plain Field point on WildTerritory at hex 369, with control, dealer and XRay at 0,
 * exchange off and no teleport.
 */
using UnityEngine;

public class HelicopterScientists : ConstructorPoints
{

    public HelicopterScientists()
    {
        CurMap = "WildTerritory";
        namePoint = "Вертолет ученых";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Разбившийся Ми-24, на котором группа ученых возвращалась с Янтаря на Большую землю. Место падения усеяно останками погибшего экипажа.";

        ControlInt = 0; DealerInt = 0; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[369];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        // The spawned object takes the point's name, so it appears under namePoint in the Unity
        // hierarchy.
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;


        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
