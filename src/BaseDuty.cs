/*
 * Sets up a construction point on the Bar map held by Долг, with exchange, Repair and TaskChoise
 * all switched on. It spawns a copy of the Point prefab on hex 325, empties the cache and loads
 * the texture.
 */
using UnityEngine;

public class BaseDuty : ConstructorPoints {
    public BaseDuty() {
        CurMap = "Bar";
        namePoint = "База Долга";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Долг;
        DescriptionPoint = "Эта территория включает в себя ангар, бункер и пристройку к другому ангару. Доступ на базу посторонним запрещён из-за войны с группировкой «Свобода». У входа на базу находится КПП. В пристройке к ангару находится склад. В бункере располагается штаб, в котором находится лидер группировки.";
        ControlInt = 4;
        DealerInt = 4;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[325];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The hex object is found by NameGex, not through GexGO. The prefab copy was just renamed
        // to namePoint, so the lookup reaches the hex object as long as that name differs from
        // NameGex.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
