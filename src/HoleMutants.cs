/*
 * Sets up an anomaly point on the Bar map held by Мутанты at hex 550. It spawns a copy of the
 * Point prefab there, empties the cache and loads the texture.
 */
using UnityEngine;

public class HoleMutants : ConstructorPoints {
    public HoleMutants() {
        CurMap = "Bar";
        namePoint = "Нора мутантов";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.Мутанты;
        DescriptionPoint = "Даже Бывалые сталкеры не решаются приходить сюда в одиночку. Спасают ситуацию регулярные зачистки отрядов долга.";
        // 9 appears only with Мутанты in these files, just as 0 pairs with None and 10 with Зомби.
        ControlInt = 9;
        DealerInt = 9;
        XRay = 0;
        curGexPoint = Gexa.GexLib[550];

        PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        for (int i = 0; i < Cache.Length; i++) {
            Cache[i] = new EmptySlotItem();
        }
        TexturePoint = (Texture2D)Resources.Load("Sprites/PointsTexture/" + CurMap + "/" + namePoint);
    }
}
