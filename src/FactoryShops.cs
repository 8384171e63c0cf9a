/*
 * Sets up a Бандиты-held construction point on the DarkValley map at hex 510, with exchange,
 * Repair and TaskChoise all turned on. It spawns a copy of the Point prefab, empties the cache and
 * loads the texture.
 */
using UnityEngine;

public class FactoryShops : ConstructorPoints {
    public FactoryShops() {
        CurMap = "DarkValley";
        namePoint = "Цеха старой фабрики";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "Комплекс старых построек, который хорошо заметен практически из любой точки Тёмной долины. Что здесь производили раньше — никому не известно. Цеха сохранились плохо, а все оборудование давным-давно вынесли мародёры.";
        // ControlInt and DealerInt are both 2. OldRoad and ShopPromtovari, the other Бандиты
        // points here, use the same pair.
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[510];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
