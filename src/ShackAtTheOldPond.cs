/*
 * Builds a Construction point on WildTerritory at hex 22 with control and dealer values of 10 and
 * exchange on; unlike FactoryFloor it does not assign TaskChoise, and it has no teleport.
 */
using UnityEngine;

public class ShackAtTheOldPond : ConstructorPoints
{

    public ShackAtTheOldPond()
    {
        CurMap = "WildTerritory";
        namePoint = "Лачуга у старого пруда";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;

        DescriptionPoint = "Обманчивое своим спокойствием, на первый взгляд, тихое местечко. Расположено юго-западнее Дикой территории. Сталкеры поговаривали, что здесь обитает контролер, по тому то и мутанты сюда забегают не часто.  От пруда исходит жуткий смрад, разлагающихся тел, но останков не видно.";

        ControlInt = 10; DealerInt = 10; exchange = true; XRay = 0;
        // The index is read straight from Gexa.GexLib, so an out-of-range value throws here,
        // before any Point object is spawned.
        curGexPoint = Gexa.GexLib[22];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;


        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
