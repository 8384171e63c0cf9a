/*
 * Sets up a construction point on the DeadCity map held by Наемники, with exchange, Repair and
 * TaskChoise enabled. It spawns a copy of the Point prefab on hex 268, clears the cache and loads
 * the texture.
 */
using UnityEngine;

public class GorkomKPSS : ConstructorPoints {
    public GorkomKPSS() {
        CurMap = "DeadCity";
        namePoint = "Горком КПСС";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Наемники;
        DescriptionPoint = "Старое здание, советской постройки. Неплохо сохранилось, не смотря на разрушительное влияние зоны. На крыше здания красуется лозунг: ''Слава труду'', как отголосок старой эпохи, огромной страны...";
        // ControlInt and DealerInt are both 5 here. These files use a different value for each
        // pointControl, and 5 appears only with Наемники.
        ControlInt = 5;
        DealerInt = 5;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[268];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
