using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines a Construction point on the Radar map with PointControl.None and XRay 3. It does not
/// turn on exchange, Repair or TaskChoise. Its marker is created at hex 563, and its texture is
/// resolved under the Radar folder.
/// </summary>
public class DestroyedInstitut : ConstructorPoints
{
    public DestroyedInstitut()
    {
        CurMap = "Radar";
        namePoint = "Разрушенный НИИ";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "На севере Радара находится заброшенное административное здание, советской постройки. " +
                            "Сталкеры находили в нем документы, указывающие на разработки в области мутаций " +
                            "живых организмов...";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[563];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // The resolved path is "Sprites/PointsTexture/Radar/Разрушенный НИИ", so a renamed point
        // also needs its sprite renamed.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
