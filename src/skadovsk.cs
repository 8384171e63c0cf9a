/*
 * Builds the Skadovsk construction point on Backwater with no controlling side, ControlInt and
 * DealerInt at 1, and exchange, repair and task choice switched on, and places it at GexLib cell
 * 452.
 */
using UnityEngine;

public class Skadovsk : ConstructorPoints
{
    public Skadovsk()
    {
        CurMap = "Backwater";
        namePoint = "Скадовск";

        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "«Скадовск» — заброшенный сухогруз, расположенный приблизительно в центре локации. Носовая часть корабля серьезно повреждена: отсутствуют большие куски обшивки, палубы, сам нос повернут в сторону относительно остального судна. Однако остальная часть сухогруза герметична и используется людьми как база и прочное убежище.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 1;
        DealerInt = 1;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        Burn = 0;

        curGexPoint = Gexa.GexLib[452];
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        // Replaces the 20 null entries left by the base class's field initializer with separate
        // EmptySlotItem objects, so code reading Cache for this point never meets null.
        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
