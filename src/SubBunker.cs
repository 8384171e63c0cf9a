using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Configures a Construction point on the Radar map held by PointControl.Зомби, with DealerInt 10
/// and XRay 3. Its marker sits at hex 578, and a teleport leads to the "Backwater" map.
/// </summary>
public class SubBunker : ConstructorPoints
{
    public SubBunker()
    {
        CurMap = "Radar";
        namePoint = "Вход в подземный бункер";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Зомби;
        DescriptionPoint = "Вход в подземный бункер, закрытый мощными электронными дверями. Имеет немногочисленные " +
                            "тоннели и небольшие помещения. Один из тоннелей ведет в неизвестном направлении. " +
                            "Бывалые сталкеры поговаривали, что по нему можно добраться к Мосту им. Преображенского, " +
                            "на Затоне.";
        // ControlInt is not assigned in this constructor, so it keeps the value ConstructorPoints
        // gives it.
        DealerInt = 10;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[578];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        // The teleport goes to map key "Backwater", shown as " на Затон", and arrives at hex entry
        // 198.
        Teleport = "Backwater";
        TeleportName = " на Затон";
        TeleportGex = Gexa.GexLib[198];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
