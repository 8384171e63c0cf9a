/*
 * Creates a Construction point on WildTerritory at hex 228 with exchange and TaskChoise both on,
 * control and dealer values of 5, and no teleport.
 */
using UnityEngine;

public class FactoryFloor : ConstructorPoints
{

    public FactoryFloor()
    {
        CurMap = "WildTerritory";
        namePoint = "Заводской цех";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;

        DescriptionPoint = "Заводской цех, с частично сохранившимся оборудованием. Представляет собой неплохую укреп точку на Дикой территории. Многие группировки пытаются установить здесь свой контроль. Радиационный фон в норме.";

        ControlInt = 5; DealerInt = 5; exchange = true; TaskChoise = true; XRay = 0;
        curGexPoint = Gexa.GexLib[228];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Gives every Cache slot its own EmptySlotItem, so no two slots share an instance; for a
        // Cache of length 4 this runs for indices 0 through 3. Cache must already be allocated
        // before this body runs.
        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
