/*
 * Builds the VNZcircle point on Backwater as a neutral construction with no services and zero
 * XRay, Burn and ChemicalBurn. The constructor sets its text, loads a texture whose file name
 * contains the guillemets of namePoint, spawns a Point prefab at GexLib entry 243 and empties each
 * Cache slot.
 */
using System;
using UnityEngine;

public class VNZcircle: ConstructorPoints
{
    public VNZcircle()
    {
        CurMap = "Backwater";
        // The guillemets are part of the name, so the texture asset under
        // Sprites/PointsTexture/Backwater must carry them too for Resources.Load to find it.
        namePoint = "ВНЗ «Круг»";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        
        DescriptionPoint = "Станция Возвратно-Наклонного Зондирования Ионосферы. Это вспомогательная система для ЗГРЛС (Загоризонтная Радиолокационная станция). Система имеет вид двух кругов диаметром 300 метров, состоящих из 240 десятиметровых антенн. В центре круга находится низкое одноэтажное здание с приемной аппаратурой, на крыше здания находится центральная антенна. Это своеобразный целеуказатель для «больших» антенн ЗГРЛС. По своему прямому назначению эта система не использовалась, зато на ней проводились разнообразные эксперименты по пассивной радиолокации в коротко-волновом диапазоне.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;
        
        curGexPoint = Gexa.GexLib[243];

        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
