/*
 * Sets up FishermansFarm, a neutral Marsh construction point with fixed text and flags. Its
 * texture comes from Resources by map and name, and a fresh Point prefab is placed at GexLib entry
 * 42 and named after the point before every Cache slot is cleared.
 */
using System;
using UnityEngine;

public class FishermansFarm: ConstructorPoints
{
    public FishermansFarm()
    {
        CurMap = "Marsh";
        namePoint = "Рыбацкий хутор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Бывший хутор рыбаков, состоящий из двух деревянных строений, полуразрушенного сарая и лодочного причала, расположен восточнее базы Чистого неба. Это место используется Чистым небом в качестве плацдарма в самом начале боевых действий против ренегатов, поэтому на Рыбацком хуторе базируются большие силы группировки. Несмотря на это, ренегаты периодически предпринимают попытки захватить хутор.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[42];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        // Without this line, the instance keeps Unity's default clone name of the prefab.
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            // Each slot gets its own EmptySlotItem instance, so no two slots share one object.
            Cache[i] = new EmptySlotItem();
        }
    }
}
