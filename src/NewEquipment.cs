/*
 * Sizes and positions the equipment screen's UI to the current screen resolution and fills it with
 * the current character's data, all once in Start. Each element is located by name with
 * GameObject.Find and reached through fixed child indices, so the scene hierarchy must keep those
 * names and child orders. Character data comes from Data.CharacterD indexed by
 * CharacterMotion._curCharacter, and many sizes come from Inventory's _posX/_posY values. The
 * suit, weapon, detector and artefact slot objects are stored in static fields and tagged with
 * negative slotID values on their NewChoiseSubject components.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity calls Start once, before the component's first frame update, so every size here is
/// computed from the screen size at that moment; a later resolution change is not picked up by this
/// code.
/// </summary>
public class NewEquipment : MonoBehaviour
{
    /// <summary>
    /// Static, so the objects are reachable through the class rather than through an instance;
    /// Start assigns NewCharSuit, NewCharWeapon, NewCharDetector and NewCharArtefact.
    /// </summary>
    public static GameObject NewEquipmentPanel, NewCharPanel, NewCharSuit, NewCharWeapon, NewCharArtefact, NewCharDetector, NewBackpack, NewBackpackPanel;

    /// <summary>
    /// Screen.width and Screen.height are ints, so the divisions below are integer divisions that
    /// truncate before any multiplication.
    /// </summary>
    void Start()
    {
        // Container width is two thirds of the screen, computed as (width / 3) * 2; for a
        // 1920-wide screen, 1920 / 3 = 640, times 2 gives 1280.
        GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 * 2);
        //right Container
        GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
        // Shifted right by a sixth of the screen width (320 at 1920), away from the local origin.
        GetComponent<RectTransform>().localPosition = new Vector3(Screen.width / 6, 0, 0);
        //right equipmentPanel
        GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3);
        GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
        GetComponent<RectTransform>().transform.GetChild(0).localPosition = new Vector3(Screen.width / 6, 0, 0);
        //left charPanel
        GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3);
        GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
        GetComponent<RectTransform>().transform.GetChild(1).localPosition = new Vector3(-Screen.width / 6, 0, 0);


        //right backpack
        GameObject GG = GameObject.Find("FieldBackpack");
        // GameObject.Find returns null when no active object has that name, so a renamed or
        // inactive "FieldBackpack" makes the next line throw a NullReferenceException.
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 - Inventory._posY16);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height - Inventory._posY4);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 - Inventory._posY16);
        // The backpack content's height is tied to screen width (width * 1.4, a float), not to
        // screen height, so its proportion differs between wide and narrow screens.
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.width * 1.4f);

        GG.GetComponent<RectTransform>().localPosition = new Vector3(0, -Inventory._posY7, 0);
        GG.transform.GetChild(0).transform.position = new Vector3(GG.transform.GetChild(0).transform.position.x, -40000);//кастыль

        // Handles exactly 20 slot objects named EquipmentBackpack0 to EquipmentBackpack19, reading
        // the same index from the character's CharBackpack, which must therefore hold at least 20
        // entries.
        for (int cb = 0; cb < 20; cb++)
        {
            GG = GameObject.Find("EquipmentBackpack" + cb);
            // Child 0 of the slot shows the item texture; SetNativeSize on the next line resizes
            // it to that texture's pixel size.
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cb].TextureSubject;
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            // Stack is turned into text by concatenating string.Empty; the next line blanks the
            // label when the stack is 1 or less, so a stack of 3 shows "3" while a single item or
            // an empty stack shows nothing.
            GG.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().text = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cb].Stack + string.Empty;
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cb].Stack <= 1) { GG.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().text = string.Empty; }

            // Default position for the item's child 1 badge; for weapons the check two lines below
            // overwrites it, so the weapon case depends on coming after this line.
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).transform.localPosition = new Vector3(Screen.height / 24, -Screen.height / 18);
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 13);
            // This vertical size is set again to the same value a few lines below, where both axes
            // of the badge are made height / 26 square.
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 26);
            // Weapons move the badge to (height / 16, -height / 30); at 1080 that is (67, -36)
            // instead of the default (45, -60).
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cb].TypeSubj == ItemData.TypeSubject.Weapon) { GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).transform.localPosition = new Vector3(Screen.height / 16, -Screen.height / 30); }
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 26);
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 26);
            // SingModification picks the badge texture: the upgrade sprite when true, the plain
            // Slot128 sprite when false, loaded from Resources each time.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cb].SingModification) { GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Upgrade/UG"); } else { GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); }
            // Font size follows screen height, e.g. 1080 / 28 = 38 after truncation.
            GG.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().fontSize = Screen.height / 28;
            // Set after SetNativeSize has sized the item image, placing child 0 of the item image
            // at fixed offsets taken from Inventory.
            GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(0).transform.localPosition = new Vector3(Inventory._posY10, Inventory._posY32);
        }
        //info right panel
        GG = GameObject.Find("NameAndImageGG");
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 - Inventory._posY16);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 4);
        // Placed a third of the screen height above the local origin.
        GG.GetComponent<RectTransform>().localPosition = new Vector3(0, Screen.height / 3, 0);
        // Square grid cells one eighth of the screen width, 240 at 1920.
        GG.GetComponent<RectTransform>().GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.width / 8, Screen.width / 8);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<GridLayoutGroup>().spacing = new Vector2(Screen.width / 64, 0);
        // The portrait shown here is taken from the equipped suit's IconCharacter.
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter;

        GG = GameObject.Find("InfOfGG");
        // Cells are twice as wide as tall: width / 8 by width / 16.
        GG.GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.width / 8, Screen.width / 16);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 26;
        // Character index 0 shows the name saved in PlayerPrefs under "HeroName"; any other index
        // shows CharUnits.name.
        if (CharacterMotion._curCharacter != 0) { GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().text = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name; } else { GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName"); }
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 26;
        // Cash is shown as a number followed by " Ru".
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<Text>().text = Data.CharacterD[CharacterMotion._curCharacter].Cash + " Ru";
        // The labels in the "Inf" block below read Inventory._CalcWeigh and Inventory._CurWeigh,
        // so these two calls come before those reads.
        Inventory.CalculateCurrentWeight();
        Inventory.UpdateWeightClass();

        //infoBotJizn
        GG = GameObject.Find("Inf");
        // Uses world position, not local position: centred horizontally and below the top edge by
        // width / 30, e.g. (960, 1080 - 64 = 1016) on a 1920x1080 screen.
        GG.transform.position = new Vector3(Screen.width / 2, Screen.height - Screen.width / 30);
        // Each of the two cells is a sixth of the screen width, less an Inventory value, wide and
        // a twelfth of the width tall.
        GG.GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.width / 6 - Inventory._posY64, Screen.width / 12);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 30;
        // Shows the move limit label followed by Inventory._CalcWeigh as it stands after the calls
        // above.
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().text = "max ходов: " + Inventory._CalcWeigh;
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 30;
        // The weight is cast to int, which truncates toward zero, so 12.7 kg is shown as 12.
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<Text>().text = "вес экипировки: " + (int)Inventory._CurWeigh + " кг";


        //state HP&episodi
        GG = GameObject.Find("InfState");
        // Also a world position, placed lower than "Inf": width / 11 below the top edge (175 at
        // 1920, so y = 905 at 1080 height).
        GG.transform.position = new Vector3(Screen.width / 2, Screen.height - Screen.width / 11);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX3 - Inventory._posY16);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY7);
        GG.GetComponent<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY10, Inventory._posY10);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 30;
        // Current health is truncated to int for display.
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().text = "HP : " + (int)Data.CharacterD[CharacterMotion._curCharacter].CurHealth;
        GG.GetComponent<RectTransform>().transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 30;
        GG.GetComponent<RectTransform>().transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 30;
        // Children 1 and 2 are the bleeding and radiation icons; their own child 0 holds the count
        // text placed at an offset from Inventory.
        GG.GetComponent<RectTransform>().transform.GetChild(1).transform.GetChild(0).transform.localPosition = new Vector3(Inventory._posY32, Inventory._posY32);
        GG.GetComponent<RectTransform>().transform.GetChild(2).transform.GetChild(0).transform.localPosition = new Vector3(Inventory._posY32, Inventory._posY32);
        // Any bleeding above zero switches to the red icon and shows the value truncated to int;
        // zero or less shows the normal icon with an empty label.
        if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0) { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/BleedingRed"); GG.GetComponent<RectTransform>().transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().text = string.Empty + (int)Data.CharacterD[CharacterMotion._curCharacter].Bleeding; } else { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/Bleeding"); GG.GetComponent<RectTransform>().transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().text = string.Empty; }
        // Same pattern for DiseaseXRay, except the value is concatenated as is, without an int
        // cast.
        if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0) { GG.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/xRayRed"); GG.GetComponent<RectTransform>().transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = string.Empty + Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay; } else { GG.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/xRayNew"); GG.GetComponent<RectTransform>().transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = string.Empty; }
        //suit
        GG = GameObject.Find("SuitGG");

        NewCharSuit = GG;
        // Negative slot IDs mark character slots: -1 suit, -2 weapon, -3 detector and -4 to -7 for
        // the four artefact slots, unlike the backpack indices 0 to 19 used in the loop above.
        GG.GetComponent<NewChoiseSubject>().slotID = -1;
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY4);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY3);
        // The horizontal offset is derived from screen height, not width, so the slot keeps its
        // distance in height units.
        GG.transform.localPosition = new Vector3(-Screen.height / 7, -Screen.height / 12, 0);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY4);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY4);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.TextureSubject;
        // Child 1, the modification badge, is placed in world coordinates computed from the screen
        // size, so it does not follow the suit slot's local position.
        GG.GetComponent<RectTransform>().transform.GetChild(1).transform.position = new Vector3(Screen.width / 3 + Inventory._posY16, Screen.height / 3 * 2 - Inventory._posY8);
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY12 / 2);
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY12 / 2);
        // Shows the upgrade sprite when the suit has SingModification set, otherwise the plain
        // Slot128 sprite.
        if (!Data.CharacterD[CharacterMotion._curCharacter].SuitChar.SingModification) { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); } else { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Upgrade/UG"); }

        //weapon
        GG = GameObject.Find("WeaponGG");
        NewCharWeapon = GG;
        GG.GetComponent<NewChoiseSubject>().slotID = -2;
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY4);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY2);
        // Mirrors the suit slot on the other side: +height / 7 horizontally, at the vertical
        // origin.
        GG.transform.localPosition = new Vector3(Screen.height / 7, 0, 0);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY3);
        // The weapon image is wider than tall: its height is the Inventory value divided by 2.66.
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY3 / 2.66f);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject;
        // The weapon badge is also placed in world coordinates, near the upper right of the
        // screen's centre line.
        GG.GetComponent<RectTransform>().transform.GetChild(1).transform.position = new Vector3(Screen.width / 2 + Inventory._posY20, Screen.height / 4 * 3 - Inventory._posY20);
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY12 / 2);
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY12 / 2);
        // Same upgrade-or-plain choice as the suit badge, based on the weapon's SingModification.
        if (!Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification) { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); } else { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Upgrade/UG"); }

        //detector
        GG = GameObject.Find("DetectorGG");
        NewCharDetector = GG;
        GG.GetComponent<NewChoiseSubject>().slotID = -3;
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY4);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY7);
        // The x offset uses screen height and the y offset uses screen width, placing the detector
        // above the suit slot.
        GG.transform.localPosition = new Vector3(-Screen.height / 7, Screen.width / 10, 0);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY12);
        // Only the detector's first child is resized; its texture and any badge are left as they
        // are in the scene.
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY12);

        //artgitle
        GG = GameObject.Find("ArtPanelGG");
        NewCharArtefact = GG;
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY6);
        // Anchored from the bottom: half the screen height down, then raised by an Inventory
        // value.
        GG.GetComponent<RectTransform>().localPosition = new Vector3(0, -Screen.height / 2 + Inventory._posY7, 0);
        GG.GetComponent<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY12, Inventory._posY12);

        // The texture of artefact slot k (0-based) is replaced by ArtSlot only when the suit's
        // ArtContainer equals k + 1; for other values all four slots keep the textures they
        // already have.
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer == 1) { GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot"); }
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY16);
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY16);
        // The slot ID is assigned after sizing; the four artefact slots get -4, -5, -6 and -7 in
        // child order.
        GG.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().GetComponent<NewChoiseSubject>().slotID = -4;

        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer == 2) { GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot"); }
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY16);
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY16);
        // Second artefact slot, child 1, ID -5; the texture check uses ArtContainer == 2.
        GG.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>().GetComponent<NewChoiseSubject>().slotID = -5;

        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer == 3) { GG.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RectTransform>().GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot"); }
        GG.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY16);
        GG.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY16);
        // Third artefact slot, child 2, ID -6; the texture check uses ArtContainer == 3.
        GG.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RectTransform>().GetComponent<NewChoiseSubject>().slotID = -6;

        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer == 4) { GG.GetComponent<RectTransform>().transform.GetChild(3).GetComponent<RectTransform>().GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot"); }
        GG.GetComponent<RectTransform>().transform.GetChild(3).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY16);
        GG.GetComponent<RectTransform>().transform.GetChild(3).GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY16);
        // Fourth artefact slot, child 3, ID -7; the texture check uses ArtContainer == 4.
        GG.GetComponent<RectTransform>().transform.GetChild(3).GetComponent<RectTransform>().GetComponent<NewChoiseSubject>().slotID = -7;

        //quit
        GG = GameObject.Find("QuitGG");
        // The quit button is a quarter of the screen width wide and sits near the bottom edge like
        // the artefact panel.
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 4);
        GG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY12);
        GG.GetComponent<RectTransform>().localPosition = new Vector3(0, -Screen.height / 2 + Inventory._posY12, 0);
        // GetComponentInChildren returns the first Text found on the button or its children, so
        // only that one label's font is resized.
        GG.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().fontSize = Screen.height / 26;
    }
}
