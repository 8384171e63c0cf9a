/*
 * Sets up a construction point on the DeadCity map held by Чистое_небо at hex 582, and gives it a
 * link to the RedForest map. It spawns a copy of the Point prefab, empties the cache and loads the
 * texture.
 */
using UnityEngine;

public class DeadFarmstead : ConstructorPoints {
    public DeadFarmstead() {
        CurMap = "DeadCity";
        namePoint = "Мертвый хутор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Чистое_небо;
        DescriptionPoint = "Севернее Мертвого города, расположен хутор. По непонятным причинам, шанс погибнуть рядом с ним увеличивается многократно. Сталкеры прозвали его ''Мертвым хутором''. Здесь же находится начало пути  к Рыжему лесу. Без хорошей подготовки и снаряги, лучше не двигаться в этом направлении...";
        // ControlInt and DealerInt are both 7, the same pair that Stones, the other Чистое_небо
        // point here, uses.
        ControlInt = 7;
        DealerInt = 7;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[582];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // The link targets the RedForest map, TeleportName is the text shown for it, and
        // TeleportGex is entry 29 of Gexa.GexLib.
        Teleport = "RedForest";
        TeleportName = " в Рыжий лес";
        TeleportGex = Gexa.GexLib[29];

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
