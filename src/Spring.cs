/*
 * Creates the spring on the DeadCity map as a Мутанты-held Field point with ControlInt 9,
 * positioned at GexLib entry 488, with an emptied Cache and no teleport.
 */
using UnityEngine;

public class Spring : ConstructorPoints
{

    public Spring()
    {
        CurMap = "DeadCity";
        namePoint = "Родник";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "На берегу небольшой реки, на севере города, бьет родник. На удивление, вода в нем чистейшая, без намека на химические примеси и радиацию. Даже мутанты ведут себя спокойнее, рядом с этим местечком.";
        ControlInt = 9;
        DealerInt = 9;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[488];
        // The Point prefab is loaded and cloned anew in each constructor call, so every
        // construction of a point class adds another GameObject to the scene.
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
