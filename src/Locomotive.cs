/*
 * Registers the overturned locomotive on Kordon as an anomaly point with XRay 3 and no faction,
 * trade or control value. Its marker is found by scene name through hex 396, and the texture is
 * loaded last from Sprites/PointsTexture/Kordon/Перевернутый тепловоз.
 */
using UnityEngine;

public class Locomotive : ConstructorPoints
{
    public Locomotive()
    {
        CurMap = "Kordon";
        namePoint = "Перевернутый тепловоз";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Сошедший с рельс старый тепловоз, находящийся на востоке Кордона. Датчики регистрируют сильнейший радиационный фон и аномальную активность. В деревне поговаривают, что здесь можео разжитья артефатами.";
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 3;
        curGexPoint = Gexa.GexLib[396];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
