/*
 * Builds the Amber-side crossing toward Agroprom: an uncontrolled Construction point at GexLib
 * entry 2 with XRay 2, whose teleport fields name "Agroprom" and target GexLib entry 587.
 */
using UnityEngine;

public class FromAmberToAgroprom : ConstructorPoints
{

    public FromAmberToAgroprom()
    {
        CurMap = "Amber";
        namePoint = "Переход к НИИ Агропром";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Среди холмов и камней, в непроходимом лесу, можно пройти к НИИ Агропром. Дорога усложняется часто встречающимися зомбированными, бредущими в обоих направлениях.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[2];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // Teleport, TeleportName and TeleportGex are always assigned as a group in these point
        // classes; points without a link, like FactoryAmber, set none of them.
        Teleport = "Agroprom";
        TeleportName = " к НИИ Агропром";
        TeleportGex = Gexa.GexLib[587];
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
