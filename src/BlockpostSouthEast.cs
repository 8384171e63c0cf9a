/*
 * Sets up an unowned field point on the Bar map at hex 168. It spawns a copy of the Point prefab
 * there, clears the cache and loads the texture.
 */
using UnityEngine;

public class BlockpostSouthEast : ConstructorPoints {
    public BlockpostSouthEast() {
        CurMap = "Bar";
        namePoint = "Блокпост Юго-восток";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Блокпост, контролирующий подход к бару с юга.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[168];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Cache must already hold an array when this body runs. Each slot is overwritten with a
        // new EmptySlotItem, so the point starts with nothing stored.
        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
