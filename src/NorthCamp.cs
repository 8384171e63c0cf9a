/*
 * Sets up a Field point on WildTerritory at hex 615 that offers exchange, tasks and repair, and
 * carries two teleports: one to Military and a second, through the Double fields, to Bar.
 */
using UnityEngine;

public class NorthCamp : ConstructorPoints
{

    public NorthCamp()
    {
        CurMap = "WildTerritory";
        namePoint = "Северный лагерь";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;

        DescriptionPoint = "Стоянка сталкеров, севернее Дикой территории. Здесь относительно спокойно днем, но оставаться на ночлег здесь крайне опасно. От выброса тут не спрятаться. Изредка сюда может забежать стая слепых псов или кабан.";

        ControlInt = 1; DealerInt = 1; exchange = true; TaskChoise = true; Repair = true; XRay = 0;
        curGexPoint = Gexa.GexLib[615];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        Teleport = "Military"; TeleportName = " на военные слады"; TeleportGex = Gexa.GexLib[180];

        // The second exit uses its own Double fields, so filling it leaves the first teleport's
        // values untouched; both target hexes are read from Gexa.GexLib at construction time.
        TeleportDouble = "Bar"; TeleportNameDouble = " к бару"; TeleportGexDouble = Gexa.GexLib[560];

        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
