/*
 * Builds the Emerald construction point on Backwater, controlled by the Мутанты side, with
 * ControlInt and DealerInt both 9, no services and no hazards, and places it at GexLib cell 348.
 */
using UnityEngine;

public class Emerald : ConstructorPoints
{
    public Emerald()
    {
        CurMap = "Backwater";
        namePoint = "Изумрудное";

        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Изумрудное представляет собой несколько полуразрушенных строений на холме. В дальней части находится сцена. Это место предназначалось для летнего отдыха детей, здесь был пионерский лагерь.";
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);

        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 0;
        Burn = 0;
        ChemicalBurn = 0;

        curGexPoint = Gexa.GexLib[348];
        PointUnits = MonoBehaviour.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        // Reads curGexPoint.GexGO, so that cell's GameObject must already exist when this
        // constructor runs; otherwise the access throws an exception.
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int a = 0; a < Cache.Length; a++)
            Cache[a] = new EmptySlotItem();
    }
}
