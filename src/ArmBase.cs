using UnityEngine;

/// <summary>
/// Configures the Kordon military base as a construction point controlled by Военные, with
/// exchange, repair and task choice enabled and control and dealer values of 3. The marker clone is
/// renamed to namePoint, so the scene object carries the point's Russian name.
/// </summary>
public class ArmBase : ConstructorPoints
{
    public ArmBase()
    {
        CurMap = "Kordon";
        namePoint = "Военная база";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Военные;
        DescriptionPoint = "Является постоянным местом дислокации военных на кордоне. Дорога к блокпосту регулярно патрулируется. Солдаты открывают огонь на поражение без предупреждения.";
        ControlInt = 3;
        DealerInt = 3;
        exchange = true;
        Repair = true;
        TaskChoise = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[36];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }


}
