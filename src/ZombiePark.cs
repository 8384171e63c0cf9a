/*
 * Sets up a construction point on the DeadCity map held by Зомби at hex 154. It spawns a copy of
 * the Point prefab there, empties every cache slot and loads the texture.
 */
using UnityEngine;

public class ZombiePark : ConstructorPoints {
    public ZombiePark() {
        CurMap = "DeadCity";
        namePoint = "Квартал зомби";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Зомби;
        DescriptionPoint = "По непонятной причине, зомбированные облюбовали несколько старых советских хрущевок. Здесь они, как будто, живут нормальной жизнью, разговаривают с видимыми только им близкими, ходят в магазин и, как будто, приобретают продукты... При виде обыкновенного человека, незамедлительно его атакуют.";
        // 10 is the highest ControlInt and DealerInt in these files, and it appears only with
        // Зомби.
        ControlInt = 10;
        DealerInt = 10;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[154];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // GexGO on entry 154 must be set before this runs.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
