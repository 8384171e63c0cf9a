/*
 * Builds the Свобода headquarters on the Military map: a Construction point at GexLib entry 53
 * with exchange, Repair and TaskChoise enabled, an emptied Cache and its point texture, but no
 * teleport.
 */
using UnityEngine;

public class HeadquartersBase : ConstructorPoints
{

    public HeadquartersBase()
    {
        CurMap = "Military";
        namePoint = "Штаб военной базы";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Свобода;
        DescriptionPoint = "Изначально являлась базой военных. Во время Большого Выброса большинство военнослужащих погибли, а выслать подкрепление или эвакуировать оставшихся со складов не могли. Зомбированные и мутанты с Радара атаковали эту базу, постепенно оттесняя военных, а затем контроль над базой получила группировка «Свобода».";
        // ControlInt and DealerInt receive the same value, 6, as they do in each of these point
        // classes; changing one without the other breaks that pattern.
        ControlInt = 6;
        DealerInt = 6;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[53];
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
