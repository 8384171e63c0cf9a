/*
 * Builds one map point by filling fields inherited from ConstructorPoints, then creating its scene
 * marker. A Point prefab is cloned, given the point's name and moved onto the GameObject of GexLib
 * entry 320. Every Cache slot is then reset, and a texture is loaded from a path made of the map
 * and the name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Abandonedbunker : ConstructorPoints
{
    public Abandonedbunker()
    {
        CurMap = "RedForest";
        namePoint = "Брошенный бункер";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Военные;
        DescriptionPoint = "Непонятно по каким причинам, ученые бросили бункер без присмотра и охраны. Системы " +
                            "жизнеобеспечения полностью исправны. Источники тока также работают. Одновременно " +
                            "несколько группировок пытаются взять бункер под контроль...";
        ControlInt = 3;
        DealerInt = 3;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[320];
        // Resources.Load returns null if "Prefabs/Point" is absent, and Instantiate then throws,
        // so the constructor stops before the Cache and texture steps.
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
