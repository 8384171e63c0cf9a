using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a Construction point on RedForest held by PointControl.Чистое_небо. It sets ControlInt
/// and DealerInt to 7 and turns exchange, Repair and TaskChoise on. The marker is cloned from the
/// Point prefab, named after the point and placed at hex 509. After that, every Cache element is
/// replaced and the point's texture is loaded.
/// </summary>
public class OldCaper : ConstructorPoints
{
    public OldCaper()
    {
        CurMap = "RedForest";
        namePoint = "Шахтный копер";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Чистое_небо;
        DescriptionPoint = "Старый кирпичный копёр, некогда использовавшийся для подъема и опускания грузов в шахту. " +
                            "Имеет грузовой лифт, судя по мотору и самой конструкции лифта можно сказать, что он " +
                            "рассчитан на очень большую грузоподъёмность, только не ясно, что с таким весом и куда " +
                            "он мог поднимать или опускать; скорее всего использовался для каких-то подземных сооружений. " +
                            "Вокруг копра валяется строительный мусор и простаивает множество контейнеров.";
        ControlInt = 7;
        DealerInt = 7;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[509];
        // Each instance of the class clones its own prefab, so creating two OldCaper objects puts
        // two markers in the scene.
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
