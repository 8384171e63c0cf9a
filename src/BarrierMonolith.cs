/*
 * Builds the Military-map point for the Monolith barrier. The constructor fills the
 * ConstructorPoints fields, spawns a copy of the Point prefab at a cell taken from Gexa.GexLib,
 * and links a teleport toward "Radar".
 */
using UnityEngine;

public class BarrierMonolith : ConstructorPoints
{

    public BarrierMonolith()
    {
        CurMap = "Military";
        namePoint = "Барьер монолита";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Монолит;
        DescriptionPoint = "Изначально блокпост был основан военными для защиты от мутантов, следовавших из Мёртвого леса, но когда группировка «Свобода» захватила Армейские склады и устроила там вторую базу, Барьер использовался для защиты от Монолита. В последнее время точка регулярно и попеременно переходит под контроль Монолита и Свободы.";
        ControlInt = 8;
        DealerInt = 8;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[558];
        // Resources.Load returns null when no asset exists at this path, and Object.Instantiate
        // then throws, so the prefab must sit under a Resources folder.
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        Teleport = "Radar";
        TeleportName = " к радару";
        TeleportGex = Gexa.GexLib[39];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
