/*
 * Configures a Бандиты camp on the Dump map as a field point that still offers exchange, repair
 * and task choice, with control and dealer values of 2. Its marker is cloned from the Point
 * prefab, renamed and moved onto hex 194's scene object before the cache is emptied.
 */
using UnityEngine;

public class ConcretePlates : ConstructorPoints
{
    public ConcretePlates()
    {
        CurMap = "Dump";
        namePoint = "Бетонные плиты";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Бандиты;
        DescriptionPoint = "Небольшой лагерь в центре Свалки, расположенный непосредственно на разбросанных около дороги бетонных плитах и прямо под открытым небом. Лагерь укреплен по периметру, для непродолжительной обороны.";
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[194];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
