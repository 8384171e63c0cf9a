/*
 * Builds the dredger construction point on the Backwater map with no controlling side, zero dealer
 * and control values, all services off and no hazards. The constructor then creates a scene object
 * for the point at the cell taken from GexLib index 459 and fills all 20 cache slots with empty
 * items.
 */
using UnityEngine;

public class Dredger : ConstructorPoints
{
    public Dredger()
    {
        CurMap = "Backwater";
        namePoint = "Земснаряд";

        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        DescriptionPoint = "Старый, давно заброшенный земснаряд стоит в небольшой заводи, образованной руслом пересохшей реки. Палуба и трехэтажная корабельная надстройка судна уже давно покрылись толстым слоем ржавчины. К левому борту земснаряда прибиты небольшая баржа и деревянная плавучая платформа, заваленные большим количеством различных ящиков и прочего строительного мусора. ";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 0;

        curGexPoint = Gexa.GexLib[459];
        // Each construction makes a new clone of the Point prefab; renaming it to namePoint
        // replaces Unity's default name with the "(Clone)" suffix.
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
