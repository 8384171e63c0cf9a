/*
 * Creates the Anomaly point on RedForest held by PointControl.Мутанты, with ControlInt and
 * DealerInt 9 and XRay 2. The steps run in a fixed order: first the fields, then the hex 339
 * lookup, then the marker placed from that hex, then the cache reset and the texture load.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AnomalySimbiot : ConstructorPoints
{
    public AnomalySimbiot()
    {
        CurMap = "RedForest";
        namePoint = "Аномалия Симбиот";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Эта архианомалия представляет собой дальнейшее развитие «Загребущих рук». " +
                            "Основной поражающий фактор — сильное пси-воздействие на фоне высоких температур и " +
                            "высочайшего гравитационного давления. Масштабы аномальной зоны поражают: средний радиус " +
                            "влияния колеблется от 20 до 30 метров. Аномалия хорошо заметна в любое время суток по " +
                            "волнообразному искривлению воздуха, поднимающегося высоко в небо. Находится в единственном " +
                            "экземпляре в Рыжем лесу.";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[339];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        // Both CurMap and namePoint feed this path, so they have to be set before this line runs.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
