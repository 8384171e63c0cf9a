/*
 * Sets up the Marsh base point that is owned through the PointControl.Чистое_небо value, with
 * control and dealer levels of 7 and exchange, repair and task choice all enabled. It loads the
 * point texture, spawns the Point prefab at GexLib entry 120 and empties every Cache slot.
 */
using System;
using UnityEngine;

public class BaseClearSky: ConstructorPoints
{
    public BaseClearSky()
    {
        CurMap = "Marsh";
        namePoint = "База Чистого Неба";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Чистое_небо;
        
        DescriptionPoint = "Основные силы группировки Чистое небо расположились на небольшом затопленном хуторе, скрытом густыми зарослями от внешнего мира, в юго-западном уголке Болот. Лагерь оснащён оборудованием и приборами, предназначенными для различных исследований и замеров.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
        
        ControlInt = 7;
        DealerInt = 7;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        
        curGexPoint = Gexa.GexLib[120];

        // If the prefab is missing, Resources.Load returns null and Instantiate throws, so
        // construction stops before the cache is filled.
        PointUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++)
        {
            Cache[i] = new EmptySlotItem();
        }
    }
}
