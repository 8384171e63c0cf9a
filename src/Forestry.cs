/*
 * Describes the Forestry point on Backwater. It is neutral by pointControl but has ControlInt and
 * DealerInt both at 11, while exchange, repair and task choice stay off. The constructor loads its
 * texture, places a Point prefab on GexLib entry 338 and fills every Cache slot with a new
 * EmptySlotItem.
 */
using System;
using UnityEngine;

public class Forestry: ConstructorPoints
{
    public Forestry()
    {
        CurMap = "Backwater";
        namePoint = "Лесничество";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Когда-то здесь было Лесничество, но теперь только пустые цеха и административный корпус. Вольные сталкеры и бандиты регулярно пытались установить здесь свой контроль. После достаточно ожесточенных стычек, точка стала нетральна. Теперь эту территорию стараются обходить стороной, лишь экологи захаживают сюда. Также рядом расположен мост им. Преображенского.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 11;
        DealerInt = 11;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        // Burn and ChemicalBurn are set to 0 explicitly, unlike the Marsh points, which do not
        // assign them and so keep what ConstructorPoints has.
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[338];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
