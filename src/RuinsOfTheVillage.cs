/*
 * Creates the RuinsOfTheVillage Marsh point, neutral and with no services, which also holds a
 * teleport with the map key "Kordon" and GexLib entry 5. Its constructor loads the texture, spawns
 * the Point prefab on entry 257 and then empties all Cache slots.
 */
using System;
using UnityEngine;

public class RuinsOfTheVillage: ConstructorPoints
{
    public RuinsOfTheVillage()
    {
        CurMap = "Marsh";
        namePoint = "Руины деревни";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "На северо-западе локации расположено полуразрушенное и полузатопленное поселение, именуемое Руинами деревни. Здесь есть несколько домов, часть их которых находятся в критическом состоянии, а другая часть развалена до основания. Одно из зданий уничтожено гравитационной аномалией. На территории деревни есть подвал и водонапорная башня.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[257];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        Teleport = "Kordon";
        TeleportName = " на Кордон";
        // TeleportGex is looked up in the same Gexa.GexLib as curGexPoint, so index 5 must exist
        // there too or the constructor throws before the cache is filled.
        TeleportGex = Gexa.GexLib[5];

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
