/*
 * Sets up a Свобода-held field point on the Bar map at hex 560 and gives it two links: one to the
 * Military map and one to WildTerritory. It spawns a copy of the Point prefab, empties the cache
 * and loads the texture.
 */
using UnityEngine;

public class RoadMilitary : ConstructorPoints {
    public RoadMilitary() {
        CurMap = "Bar";
        namePoint = "Дорога на военные склады";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Свобода;
        DescriptionPoint = "Дорога, начинается от центра бара и ведущая на северо-запад, к военным складам.";
        ControlInt = 6;
        DealerInt = 6;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[560];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        Teleport = "Military";
        TeleportName = " на военные склады";
        TeleportGex = Gexa.GexLib[180];

        // The Double fields hold a second link alongside the first, in the same form: a map name,
        // display text and entry 615 of Gexa.GexLib.
        TeleportDouble = "WildTerritory";
        TeleportNameDouble = " к дикой территории";
        TeleportGexDouble = Gexa.GexLib[615];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
