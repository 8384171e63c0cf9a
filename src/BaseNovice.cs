using UnityEngine;

/// <summary>
/// Sets up the Kordon newcomers' village as an Одиночки construction point with all three services
/// on and ControlInt and DealerInt of 1. The cache is reset to empty items before the texture is
/// loaded.
/// </summary>
public class BaseNovice : ConstructorPoints
{
    public BaseNovice()
    {
        CurMap = "Kordon";
        namePoint = "Деревня новичков";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        DescriptionPoint = "База находится на месте бывшей деревушки из семи домов. Эта деревня служит пристанищем для новичков, идущих с «большой земли» в Зону. Часто новички становятся добычей для бандитов.";
        ControlInt = 1;
        DealerInt = 1;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[81];
        // If "Prefabs/Point" is not found, Resources.Load returns null and Instantiate throws, so
        // the prefab must sit under a Resources folder.
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
