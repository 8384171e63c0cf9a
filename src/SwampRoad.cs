/*
 * Defines the Dump point at hex 22 that links to the Marsh map through TeleportGex 537. It is
 * typed as an anomaly point with no faction and XRay 0, and its marker is located by scene name
 * before the teleport fields and cache are filled.
 */
using UnityEngine;

public class SwampRoad : ConstructorPoints
{
    public SwampRoad()
    {
        CurMap = "Dump";
        namePoint = "Дорога на болото";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Небольшой лагерь, расположенный на юго-западе Свалки. Место относительно спокойное, разве что стая собак забежит. Здесь находится переход на Болото.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[22];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
        Teleport = "Marsh";
        TeleportName = " на Болото";
        TeleportGex = Gexa.GexLib[537];

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
