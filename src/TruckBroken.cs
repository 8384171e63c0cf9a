/*
 * Creates an anomaly point on Kordon at hex 578 with XRay 3 and no controlling faction, trade or
 * control value. The cloned marker is renamed to "Разбитый грузовик", and the same string
 * completes the texture path after the cache is emptied.
 */
using UnityEngine;

public class TruckBroken : ConstructorPoints
{
    public TruckBroken()
    {
        CurMap = "Kordon";
        namePoint = "Разбитый грузовик";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "«Грузовиками смерти» сталкеры называют грузовики, выезжающие из центра Зоны и везущие полуживых или мёртвых сталкеров. Кто ими управляет, никому не известно. Один из таких перевернулся...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[578];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
