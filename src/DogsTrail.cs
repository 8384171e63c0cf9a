/*
 * Sets up an unowned field point on the Bar map at hex 35 with a link to the Dump map. It spawns a
 * copy of the Point prefab, clears the cache and loads the texture.
 */
using UnityEngine;

public class DogsTrail : ConstructorPoints {
    public DogsTrail() {
        CurMap = "Bar";
        namePoint = "Собачья тропа";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        DescriptionPoint = "Дорога от Свалки к Бару. Обычно здесь очень много слепых псов, встречаются псевдособаки.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[35];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The hex object is found by name, so this requires an active scene object matching entry
        // 35's NameGex.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        // Teleport uses the same map-name form as CurMap, and TeleportGex selects entry 532 of
        // Gexa.GexLib for the link.
        Teleport = "Dump";
        TeleportName = " на Свалку";
        TeleportGex = Gexa.GexLib[532];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
