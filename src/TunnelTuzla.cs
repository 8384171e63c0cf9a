/*
 * Sets up the Tuzla tunnel on the Marsh map as an anomaly point with XRay 5, the highest XRay
 * among these points, and all services off. Its marker is positioned from hex 561's GexGO.
 */
using UnityEngine;

public class TunnelTuzla : ConstructorPoints
{
    public TunnelTuzla()
    {
        CurMap = "Marsh";
        // The doubled single quotes are literal characters in a C# string, so the marker name and
        // sprite file name contain them as written.
        namePoint = "Тоннель ''Тузла''";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Железная дорога на западе локации уходит через разрушенный мост в тоннель под названием «Тузла», о чем свидетельствуют ржавые буквы над въездом в тоннель. Что значит название над тоннелем, неизвестно.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 5;
        curGexPoint = Gexa.GexLib[561];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

    }


}
