/*
 * Sets up a Marsh anomaly point with XRay 2 and no services, placing its marker at hex 262's GexGO
 * without a scene search.
 */
using UnityEngine;

public class MarshTrampoline : ConstructorPoints
{
    public MarshTrampoline()
    {
        CurMap = "Marsh";
        namePoint = "Болотный трамплин";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        DescriptionPoint = "Трамплином называется аномальная область диаметром около пяти метров, в которой действуют силы, предположительно, гравитационной природы. Животное или человек, попав в эту область, рискует получить сильные повреждения от ударной волны, образуемой в Трамплине. Аномалия воздействует на объект до тех пор, пока тот не покинет ее или не пройдет некоторое время. Надо заметить, что если не переступать через границу Трамплина, то он, «чувствуя» что-то в себе, будет работать вхолостую.";
        // The path ends in a fixed file name rather than namePoint, so it resolves to
        // Sprites/PointsTexture/Marsh/болотный трамплин, and renaming namePoint does not change
        // which sprite loads.
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/болотный трамплин");
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        Repair = false;
        TaskChoise = false;
        XRay = 2;
        curGexPoint = Gexa.GexLib[262];
        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = curGexPoint.GexGO.transform.position;

        for (int i = 0; i < Cache.Length; i++) Cache[i] = new EmptySlotItem();

    }


}
