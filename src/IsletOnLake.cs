/*
 * Creates the islet on the dried lake, an Amber-map Anomaly point under Мутанты with ControlInt 9
 * and XRay 2, positioned at GexLib entry 104 with no teleport.
 */
using UnityEngine;

public class IsletOnLake : ConstructorPoints
{
    public IsletOnLake()
    {
        CurMap = "Amber";
        namePoint = "Островок на высохшем озере";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Островок на высохшем озере ''Янтарь''. Все, кто приближаются к озеру, попадают под неизвестный контроль и уходят по звенящему от радиации мелкому дну в туман к центру озера. Расчёты показывают, что из центра озера испускаются необъяснимые телепатические «волны», которые зомбируют случайных жертв.";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        // XRay is 2 here, as in FactoryAmber and FromAmberToAgroprom; KPPAmber uses 6, and the
        // Military and DeadCity points use 0.
        XRay = 2;
        curGexPoint = Gexa.GexLib[104];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;
        for (int a = 0; a < Cache.Length; a++)
        {
            Cache[a] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }

}
