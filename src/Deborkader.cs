using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Configures a Construction point on RedForest held by PointControl.Одиночки, with ControlInt and
/// DealerInt 1 and exchange off. It clones and names the Point prefab, moves it to hex 599, clears
/// every Cache slot and loads the texture.
/// </summary>
public class Deborkader : ConstructorPoints
{
    public Deborkader()
    {
        CurMap = "RedForest";
        namePoint = "Деборкадер";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "Элемент транспортной и складской инфраструктуры, предназначенный для выгрузки или погрузки " +
                            "пассажиров и грузов. Внутри находится оборудование, непонятного назначения. Прекрасно " +
                            "защищает от воздействия Зоны. Сталкеры частенько разбивают здесь лагерь...";
        ControlInt = 1;
        DealerInt = 1;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[599];
        PointUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // The marker is positioned from curGexPoint, so that field must be assigned earlier in the
        // constructor.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
