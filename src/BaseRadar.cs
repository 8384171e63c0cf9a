/*
 * Sets up a Construction point on the Radar map held by PointControl.Монолит, with ControlInt and
 * DealerInt 8. The marker goes to hex 460, followed by the usual cache reset and texture load.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BaseRadar : ConstructorPoints
{
    public BaseRadar()
    {
        CurMap = "Radar";
        namePoint = "База выжигателя";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Монолит;
        DescriptionPoint = "Бункер — центр управления излучателем. Его прикрывают многочисленные и хорошо вооружённые " +
                            "отряды Монолита. Здесь же находится их полевой лагерь.";
        ControlInt = 8;
        DealerInt = 8;
        exchange = true;
        // In these files, Repair and TaskChoise are set to true only by the points that also turn
        // exchange on. The other points leave both fields at whatever ConstructorPoints provides.
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[460];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
