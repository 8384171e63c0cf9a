/*
 * Sets up the scientists' bunker on the Amber map: a Construction point with exchange, Repair and
 * TaskChoise switched on, a Point prefab copy at GexLib entry 69, an emptied Cache and a texture.
 * No teleport is assigned.
 */
using UnityEngine;

public class BunkerOfScientists : ConstructorPoints
{

    public BunkerOfScientists()
    {
        CurMap = "Amber";
        namePoint = "Бункер ученых";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Ученые;
        DescriptionPoint = "Мобильная лаборатория выглядит как небольшой металлический бункер с маленькими тонированными окошками. Способна выдержать почти все известные человеку повреждения любого характера. Может быть переведена в полностью автономный режим на несколько месяцев, для чего снабжена надёжными системами жизнеобеспечения. В Зону доставляется грузовым вертолётом.";
        ControlInt = 11;
        DealerInt = 11;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[69];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        // The texture path is built from CurMap and namePoint, so the asset must be named exactly
        // like the namePoint string, giving "Sprites/PointsTexture/Amber/Бункер ученых" here.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
