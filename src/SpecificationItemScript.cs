/*
 * Opens an encyclopedia panel for Item that shows its picture, its name and description, and one
 * specification row for each stat that applies. Each row is a SpecificationItem prefab whose first
 * child's Text gets a label and a value; the row is then parented under the first child of the
 * panel's third child. Most stats get a row only when above zero. Bleeding, Force, Hunger and
 * Thirst get a row whenever they are non-zero, coloured by sign, and XRaySanitation gets one only
 * when it is below zero. Last, the panel is scaled to the screen width.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpecificationItemScript : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before OpenItem runs, because every value on the panel is read from it.
    /// </summary>
    public ItemData Item;
    public void OpenItem()
    {
        Inventory.PlayBipSound();
        // Like GPSscript.ShowMessage, this needs the Resources prefab and an object named Canvas,
        // or the call throws.
        GameObject DescriptionItamPanel = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/DescriptionItamPanel"));
        DescriptionItamPanel.name = "DescriptionItamPanel";
        DescriptionItamPanel.transform.SetParent(GameObject.Find("Canvas").transform);
        DescriptionItamPanel.transform.localPosition = new Vector3(0, 0);

        DescriptionItamPanel.transform.GetChild(0).GetComponent<RawImage>().texture = Item.TextureSubject;
        // SetNativeSize makes the image the pixel size of the item's texture.
        DescriptionItamPanel.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

        DescriptionItamPanel.transform.GetChild(1).GetComponent<Text>().text = Item.NameSubject + "\n" + Item.DescriptionSubject;

        // One variable is reused for every row. Each Instantiate makes a new object, and that
        // object stays in the panel as a child after the variable moves on.
        GameObject SpecificationItem;

        // SetParent adds each row as the last child, so rows appear in the same order as these
        // checks.
        if (Item.CostSubject > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Средняя стоимость: " + Item.CostSubject + " ru";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        if (Item.WeightSubject > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Вес: " + Item.WeightSubject + " кг";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }

        if (Item.Protection > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            // Value colours use rich-text tags. 1D902CFF is the colour given to negative Bleeding
            // and positive Force, and 9F0000FF is the colour for the opposite signs.
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Защита: <color=#1D902CFF>" + Item.Protection + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        if (Item.XRayProtection > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Радиационная защита: <color=#1D902CFF>" + Item.XRayProtection + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        if (Item.PsiProtection > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "ПСИ-защита: <color=#1D902CFF>" + Item.PsiProtection + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        if (Item.ProtectionFromEject > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Защита от выброса: <color=#1D902CFF>" + Item.ProtectionFromEject + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        if (Item.ArtContainer > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Контейнеры для артефактов: <color=#1D902CFF>" + Item.ArtContainer + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }

        if (Item.Damage > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Повреждение: <color=#1D902CFF>" + Item.Damage + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        // Only Range decides whether this row appears; MinRange is printed as it is, e.g. MinRange
        // 0 and Range 50 prints "0 - 50".
        if (Item.Range > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Дальность (min - max): <color=#1D902CFF>" + Item.MinRange + " - " + Item.Range + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }

        if (Item.CartridgeInMagazineFull > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Кол-во патронов: <color=#1D902CFF>" + Item.CartridgeInMagazineFull + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }

        if (Item.Sanitation > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Лечение: <color=#1D902CFF>" + Item.Sanitation + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        // Appears only for negative values, which print with their minus sign, e.g. -20 prints as
        // "-20" in the 1D902CFF colour.
        if (Item.XRaySanitation < 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Радиация: <color=#1D902CFF>" + Item.XRaySanitation + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        // Negative bleeding gets 1D902CFF and positive bleeding gets 9F0000FF; zero adds no row.
        if (Item.Bleeding != 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            if (Item.Bleeding < 0)
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Кровотечение: <color=#1D902CFF>" + Item.Bleeding + "</color>";
            else
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Кровотечение: <color=#9F0000FF>" + Item.Bleeding + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        // The reverse of Bleeding: positive Force gets 1D902CFF and negative Force gets 9F0000FF.
        if (Item.Force != 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            if (Item.Force > 0)
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Выносливость: <color=#1D902CFF>" + Item.Force + "</color>";
            else
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Выносливость: <color=#9F0000FF>" + Item.Force + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        // Uses the same Радиация label as XRaySanitation but appears for positive values, in
        // 9F0000FF, so an item with both stats shows two radiation rows.
        if (Item.XrayNegatife > 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Радиация: <color=#9F0000FF>" + Item.XrayNegatife + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        // Negative hunger uses 901919FF, not the 9F0000FF used by the other sign-coloured rows.
        if (Item.Hunger != 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            if (Item.Hunger > 0)
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Утоление голода: <color=#1D902CFF>" + Item.Hunger + "</color>";
            else
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Утоление голода: <color=#901919FF>" + Item.Hunger + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }
        if (Item.Thirst != 0)
        {
            SpecificationItem = (GameObject)Instantiate(Resources.Load<GameObject>("Prefabs/Encyclopedia/SpecificationItem"));
            if (Item.Thirst > 0)
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Утоление жажды: <color=#1D902CFF>" + Item.Thirst + "</color>";
            else
                SpecificationItem.transform.GetChild(0).GetComponent<Text>().text = "Утоление жажды: <color=#9F0000FF>" + Item.Thirst + "</color>";
            SpecificationItem.transform.SetParent(DescriptionItamPanel.transform.GetChild(2).GetChild(0));
        }

        // Applied after all rows are added. Scale is screen width divided by 1280, so a screen 640
        // wide shrinks the panel to 0.5.
        float scale = Screen.width;
        scale /= 1280;
        DescriptionItamPanel.transform.localScale = new Vector3(scale, scale);
    }
}
