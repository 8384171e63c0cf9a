/*
 * Sets up a Field point on the RedForest map, not WildTerritory like the other points here, with
 * control and dealer values of 11 and a teleport to Radar.
 */
using UnityEngine;

public class DogParking : ConstructorPoints
{

    public DogParking()
    {
        CurMap = "RedForest";
        namePoint = "Собачья стоянка";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Название говорит само за себя. Сюда часто забегают слепые псы, которые нападают на любого непрошеного гостя. Поговаривают, что отсюда можно пробраться прямо к Выжигателю мозгов...";

        ControlInt = 11; DealerInt = 11; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[419];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        Teleport = "Radar"; TeleportName = " к Радару"; TeleportGex = Gexa.GexLib[161];

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        // The texture path is built from CurMap and namePoint, so here it becomes
        // Sprites/PointsTexture/RedForest/ plus the point name; renaming either field means
        // renaming the sprite asset, or TexturePoint ends up null.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
