/*
 * Sets up an unowned construction point on the Bar map at hex 361, spawning a copy of the Point
 * prefab there and emptying its cache.
 */
using UnityEngine;

public class BlockpostNorthWest : ConstructorPoints {
    public BlockpostNorthWest() {
        CurMap = "Bar";
        namePoint = "Блокпост Северо-запад";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Блокпост, контролирующий бар с запада. Важная для группировок, стратегическая точка.";
        // ControlInt is 0 here, the same as in every point in these files whose pointControl is
        // None.
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[361];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // This placement needs an active scene object named after the hex's NameGex.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
