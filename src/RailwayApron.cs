/*
 * Builds a Construction point on WildTerritory at hex 331 with control and dealer values of 10,
 * exchange off and no teleport.
 */
using UnityEngine;

public class RailwayApron : ConstructorPoints
{

    public RailwayApron()
    {
        CurMap = "WildTerritory";
        namePoint = "Железнодорожный перрон";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;

        DescriptionPoint = "Железнодорожный перрон, рядом располагаются складские помещения. На путях стоят два подвижных состава. По непонятной причине, мутанты облюбовали это местечко, и даже если кому-то удастся их выбить отсюда, то это ненадолго...";

        ControlInt = 10; DealerInt = 10; exchange = false; XRay = 0;
        curGexPoint = Gexa.GexLib[331];
        // Each constructed instance spawns its own Point object, so creating this class twice puts
        // two objects at the same hex position.
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;


        for (int i = 0; i < Cache.Length; i++) { Cache[i] = new EmptySlotItem(); }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
