/*
 * Builds the information card for an inventory slot the player clicks. The click handler is an
 * instance method bound to a slot button through slotID. It picks the selected item into the
 * shared Inventory._currentSubject from whichever CharacterMotion panel flag is set, records the
 * slot, refreshes CharacterMotion.SlotSubject and then calls the static builder. The builder
 * replaces any card named "InventoryInformation" with a fresh prefab under "NewEquipmentPanel". It
 * then fills the picture and texts from the item, appends stat lines for the item's type, works
 * out Inventory._TradeCost where a price applies, and adds action buttons. All state is read from
 * and written to static fields of other classes, so the panel flags, the selected characters and
 * the current point must be set before a click.
 */
using UnityEngine.UI;
using UnityEngine;
using TypeSubject = ItemData.TypeSubject;

/// <summary>
/// Attached to an inventory slot button. The only state it keeps is slotID. Everything it selects
/// goes into static fields of Inventory and CharacterMotion, where the static builder below and
/// other code read it after the click.
/// </summary>
public class NewChoiseSubjectCA : MonoBehaviour
{
    /// <summary>
    /// Index of this button's slot. It is the array index into the backpack, the dealer's product
    /// row and the point cache. It plays no part in the reward lookup. It is always copied into
    /// CharacterMotion.SlotEquipment, where a value of zero or more lets quest items show a take
    /// button in the cache and reward cards.
    /// </summary>
    public int slotID;

    /// <summary>
    /// Click handler, in four steps: choose the item from the collection the open panel reads,
    /// record the slot, refresh SlotSubject, then build the card. The order matters, because the
    /// builder reads all three results from static fields rather than from parameters.
    /// </summary>
    public void ClickOnButtonSubjectCA()
    {
        // The four flags are tested one by one rather than as else-if. If several are true, the
        // last matching test wins, and the reward check runs last. If none is true,
        // _currentSubject keeps whatever the previous click or other code left in it, and the card
        // is built from that item.
        if (CharacterMotion.NPSPanel)
        {
            // Backpack of the character selected for viewing, indexed by
            // Inventory._currentCharacterNumber. The dealer lookup below uses
            // CharacterMotion._curCharacter instead, so the two character indices need not be the
            // same.
            Inventory._currentSubject = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[slotID];
        }
        if (CharacterMotion.DealerPanel)
        {
            // Product is a two-dimensional array. Its row comes from GameSettings.Matrix, indexed
            // by the current character's TypeChInt and the current point's ControlInt, and its
            // column is slotID. For example, if Matrix[2, 1] holds 3, a character with TypeChInt 2
            // at a point with ControlInt 1 who clicks slot 5 gets Product[3, 5]. The dealer is the
            // one whose index is stored on point _CurrentPoint[0].
            Inventory._currentSubject = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], slotID];
        }
        if (CharacterMotion.CachePanel)
        {
            // Cache contents of the point whose index is in _CurrentPoint[0]. Only the first
            // element of that array is read, both here and in the builder.
            Inventory._currentSubject = Data.Points[Inventory._CurrentPoint[0]].Cache[slotID];
        }
        if (CharacterMotion.RewardPanel)
        {
            // The reward panel shows a single prepared item, so slotID plays no part in this
            // lookup. It is still copied into SlotEquipment below.
            Inventory._currentSubject = Inventory._RewardSubject;
        }
        // The builder tests SlotEquipment >= 0 before offering the take button for quest items in
        // the cache and reward cards. The slot must therefore be recorded before the builder runs.
        CharacterMotion.SlotEquipment = slotID;
        // Cleared on every click that comes through this button, before SlotSubject is refreshed
        // and the card is built.
        CharacterMotion.ItemGG = false;

        // Rebuild CharacterMotion.SlotSubject from the selected item before the card is built,
        // because the card reads its picture, name and stack from it.
        InventoryRefresher.RefreshSlotSubject();
        // Runs last, so the card sees the item chosen above, the recorded slot and the refreshed
        // SlotSubject.
        ClickOnButtonSubjectC();
    }

    /// <summary>
    /// Static builder for the information card, driven only by static state: _currentSubject,
    /// SlotSubject, SlotEquipment, the panel flags, and the selected character and point. It can be
    /// called without the click handler, and then it shows whatever those fields hold. Each panel
    /// flag that is set builds its own card in turn. The document button, the click sound and the
    /// screen scaling then apply to the card made last.
    /// </summary>
    public static void ClickOnButtonSubjectC()
    {
        // A null item does nothing at all: no card, no sound, and the card already on screen is
        // not removed.
        if (Inventory._currentSubject != null)
        {
            // Items named "None" or with an empty name count as empty slots and are skipped the
            // same way, so any previous card stays visible.
            if (Inventory._currentSubject.NameSubject != "None" && Inventory._currentSubject.NameSubject != string.Empty)
            {
                // Stays null unless a panel branch creates a card. The document button and the
                // scaling step then fall back to finding the card by name.
                GameObject InventoryInformation = null;
                // Scratch copy of a text field's current contents. Each append below reads the
                // text into it and writes it back with a new fragment on the end, so fragments
                // build up in the order the checks run.
                string description;
                // Backpack card. Picture, name, description, weight and cartridge stack come from
                // SlotSubject, while the type checks, stats and price read _currentSubject. The
                // two must describe the same item for the card to be consistent.
                if (CharacterMotion.NPSPanel)
                {
                    // Removes the previous card before making a new one. Unity delays the actual
                    // destruction until the end of the frame, so the old object still exists,
                    // under the same name, for the rest of this call.
                    Destroy(GameObject.Find("InventoryInformation"));
                    // The code relies on the prefab's child layout. Child 1 holds the picture.
                    // Child 2 holds four Text children: name, description, main stats and
                    // modifiers. Child 3 receives the action buttons.
                    InventoryInformation = Instantiate(Resources.Load<GameObject>("Prefabs/InventoryInformation"));
                    // Instantiate adds a "(Clone)" suffix to the new object's name. Renaming it
                    // lets the next click and the fallback lookups find it by the plain name.
                    InventoryInformation.name = "InventoryInformation";
                    // The card is parented before its position is set, so the position below is
                    // relative to NewEquipmentPanel. The parent is found by name and must exist in
                    // the scene.
                    InventoryInformation.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform);
                    // Centred vertically and shifted left by half of Inventory._posX3. For
                    // example, a _posX3 of 600 puts the card at x = -300.
                    InventoryInformation.transform.localPosition = new Vector3(-Inventory._posX3 / 2, 0);
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().texture = CharacterMotion.SlotSubject.TextureSubject;
                    // Weapon pictures are turned a quarter turn about z. The turn is multiplied
                    // onto the new clone's own rotation, so it does not build up over repeated
                    // clicks.
                    if (CharacterMotion.SlotSubject.TypeSubj == TypeSubject.Weapon)
                    {
                        InventoryInformation.transform.GetChild(1).transform.rotation *= Quaternion.Euler(0, 0, 90);
                    }
                    // Resizes the RawImage to match the texture just assigned, so this call must
                    // come after the texture line.
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().SetNativeSize();
                    // The name and description texts are overwritten, not appended to, so nothing
                    // from the prefab's placeholder text remains.
                    InventoryInformation.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = CharacterMotion.SlotSubject.NameSubject;
                    InventoryInformation.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = CharacterMotion.SlotSubject.DescriptionSubject;
                    // Money shows a cash amount instead of a weight; for example, Cash 1500 gives
                    // "1500 Ru". No type block below matches Money, so this is its only stats
                    // line.
                    if (CharacterMotion.SlotSubject.TypeSubj == TypeSubject.Money)
                    {
                        // Cash is read from the viewed character (_currentCharacterNumber), not
                        // from the item. The amount shown is that character's cash, whatever money
                        // item was clicked.
                        InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = Data.CharacterD[Inventory._currentCharacterNumber].Cash + " Ru";
                    }
                    else
                    {
                        // Every other type starts with the weight line. It is assigned rather than
                        // appended, which clears the prefab's text, and the type blocks below add
                        // to it.
                        InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Вес: " + CharacterMotion.SlotSubject.WeightSubject + " кг. ";
                    }
                    // Suit stats. Current protection is Protection scaled by State as a
                    // percentage, then truncated: Protection 60 and State 75 give 60 / 100 × 75 =
                    // 45. The 100f keeps the division in floating point, so an integer Protection
                    // below 100 is not cut to zero before the multiplication.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        // Maximum protection and condition are printed as truncated whole numbers.
                        // Radiation protection and the artefact container count are printed as
                        // stored.
                        _q.text = description + "Защита: max - " + (int)Inventory._currentSubject.Protection + ", текущая - " + (int)(Inventory._currentSubject.Protection / 100f * Inventory._currentSubject.State) + "." + " Радиохимическая защита: " + Inventory._currentSubject.XRayProtection + ". Исправность: " + (int)Inventory._currentSubject.State + "%." + " Контейнеры для артефактов: " + Inventory._currentSubject.ArtContainer + ".";
                    }
                    // Weapons and grenades share one stats line: damage, the MinRange-to-Range
                    // span, condition as a truncated percent, and CartridgeInMagazineFull. For
                    // example, MinRange 1 and Range 4 read as "1-4".
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == TypeSubject.Grenade)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Повреждение: " + Inventory._currentSubject.Damage + " Дальность: " + Inventory._currentSubject.MinRange + "-" + Inventory._currentSubject.Range + ". Исправность: " + (int)Inventory._currentSubject.State + "%. " + "Кол-во патронов: " + Inventory._currentSubject.CartridgeInMagazineFull + " шт.";
                    }
                    // Cartridges append the stack count and the stack's total weight, Stack ×
                    // WeightSubject, after the weight line already set. For example, 30 rounds at
                    // weight 2 read as 60. Both numbers come from SlotSubject.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Catridge)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Количество: " + CharacterMotion.SlotSubject.Stack + " шт. Вес: " + CharacterMotion.SlotSubject.Stack * CharacterMotion.SlotSubject.WeightSubject + " кг.";
                    }
                    // Artefacts and other items list each effect whose value is set. Benefits are
                    // appended to the main stats text. Hunger, thirst and radiation penalties go
                    // to the modifiers text in a dark red tint. A field left at zero adds nothing.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == TypeSubject.OtherSubject)
                    {
                        if (Inventory._currentSubject.Protection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита: " + Inventory._currentSubject.Protection + ". ";
                        }
                        if (Inventory._currentSubject.Sanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение: " + Inventory._currentSubject.Sanitation + ". ";
                        }
                        if (Inventory._currentSubject.Bleeding != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Кровотечение: " + Inventory._currentSubject.Bleeding + ". ";
                        }
                        if (Inventory._currentSubject.Force != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            // Force is printed with a leading plus and the weight unit, so a value
                            // of 10 reads "+10 кг.".
                            _q.text = description + "Выносливость: +" + Inventory._currentSubject.Force + " кг. ";
                        }
                        // Hunger and Thirst are split by sign. A positive value is shown here as
                        // relief, a negative value further down as a penalty, and zero appears in
                        // neither place.
                        if (Inventory._currentSubject.Hunger > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление голода: " + Inventory._currentSubject.Hunger + ". ";
                        }
                        if (Inventory._currentSubject.Thirst > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление жажды: " + Inventory._currentSubject.Thirst + ". ";
                        }
                        if (Inventory._currentSubject.XRayProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от радиации: " + Inventory._currentSubject.XRayProtection + ". ";
                        }
                        if (Inventory._currentSubject.XRaySanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение радиации: " + Inventory._currentSubject.XRaySanitation + ". ";
                        }
                        if (Inventory._currentSubject.ProtectionFromEject != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от выброса: " + Inventory._currentSubject.ProtectionFromEject + ". ";
                        }
                        if (Inventory._currentSubject.PsiProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "ПСИ-Защита: " + Inventory._currentSubject.PsiProtection + ". ";
                        }
                        // Negative hunger is multiplied by -1 so it prints as a positive penalty:
                        // Hunger -20 reads "+ 20". Each penalty goes to child 3, the modifiers
                        // text, and sets the same tint on it.
                        if (Inventory._currentSubject.Hunger < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Голод: + " + Inventory._currentSubject.Hunger * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.Thirst < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Жажда: +" + Inventory._currentSubject.Thirst * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        // Radiation is printed as stored, with no sign change, and any nonzero
                        // value adds the penalty line.
                        if (Inventory._currentSubject.XrayNegatife != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Радиация: + " + Inventory._currentSubject.XrayNegatife + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                    }
                    // A price is computed only when the viewed character's Life flag is true.
                    // Otherwise the item is offered for its plain base cost, with a take button
                    // and no price label.
                    if (Data.CharacterD[Inventory._currentCharacterNumber].Life)
                    {
                        // Base buying price: CostSubject divided by the difficulty, scaled by
                        // condition as a percent, then multiplied by 4. With CostSubject 1000,
                        // Difficulty 2 and State 75 this is 1000 / 2 × 75 / 100 = 375, then 1500.
                        // State is truncated to a whole percent first, so 75.9 counts as 75.
                        Inventory._TradeCost = (Inventory._currentSubject.CostSubject / SaveLoad.Difficulty * (int)Inventory._currentSubject.State / 100f);
                        Inventory._TradeCost *= 4f;
                        // When the viewed and the current character have the same TypeChInt, the
                        // price is recomputed from scratch, without the difficulty or the ×4. For
                        // example, 1000 × 75 / 100 = 750, and dividing by 3 gives 250.
                        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                        {
                            Inventory._TradeCost = Inventory._currentSubject.CostSubject * (int)Inventory._currentSubject.State / 100;
                            Inventory._TradeCost /= 3f;
                        }
                        // Each installed upgrade (weight, stat or sight) adds 10%, and the
                        // increases compound. With all three, 250 becomes 250 × 1.331 = 332.75.
                        if (Inventory._currentSubject.WeightUpGrade != 0)
                        {
                            Inventory._TradeCost *= 1.1f;
                        }
                        if (Inventory._currentSubject.UpGrade != 0)
                        {
                            Inventory._TradeCost *= 1.1f;
                        }
                        if (Inventory._currentSubject.SightInstallation)
                        {
                            Inventory._TradeCost *= 1.1f;
                        }
                        // Cartridges are priced per round, so the total is multiplied by the stack
                        // size read from SlotSubject; 30 rounds at 5 each cost 150.
                        if (CharacterMotion.SlotSubject.TypeSubj == TypeSubject.Catridge)
                        {
                            Inventory._TradeCost *= CharacterMotion.SlotSubject.Stack;
                        }

                        // Two buttons are created under the card's child 3, in this order: a price
                        // label, then the buy button. The second instance reuses the same
                        // variable.
                        GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        // Resets the texture of the first child of the scene object named
                        // ButtonPanel each time a price label is created. That object is found by
                        // name and must exist.
                        GameObject.Find("ButtonPanel").transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        // The price is truncated for display, not rounded: 332.75 shows as 332 Ru.
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Цена: " + (int)Inventory._TradeCost + " Ru";

                        _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Купить";
                    }
                    else
                    {
                        // Without Life the price is the plain CostSubject, with no adjustment for
                        // difficulty, condition, upgrades or stack size.
                        Inventory._TradeCost = Inventory._currentSubject.CostSubject;

                        GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Забрать";
                    }
                    // Suit and weapon upgrades go to the modifiers text. In this backpack branch
                    // they are listed whenever they are set. The dealer, cache and reward branches
                    // list them only when SingModification is true.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                    {
                        // For suits only a positive Sanitation is listed; zero or a negative value
                        // adds nothing.
                        if (Inventory._currentSubject.Sanitation > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Заживление ран: +" + Inventory._currentSubject.Sanitation + ". ";
                        }
                        if (Inventory._currentSubject.WeightUpGrade != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                        }
                        if (Inventory._currentSubject.UpGrade != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита: + " + Inventory._currentSubject.UpGrade + ". ";
                        }
                    }
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                    {
                        if (Inventory._currentSubject.WeightUpGrade != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                        }
                        if (Inventory._currentSubject.UpGrade != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Повреждение: + " + Inventory._currentSubject.UpGrade + ". ";
                        }
                        // A fitted sight adds a fixed range note. It is appended with += and,
                        // unlike the other fragments, has no trailing separator.
                        if (Inventory._currentSubject.SightInstallation)
                        {
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().text += "Дальность: + 1";
                        }
                    }
                }
                // Dealer card. Unlike the backpack branch, it reads everything from
                // _currentSubject after first pointing that field at SlotSubject.
                if (CharacterMotion.DealerPanel)
                {
                    // From here on, _currentSubject and SlotSubject refer to the same object. The
                    // item picked by the click handler is replaced by the refreshed slot item, and
                    // the cartridge stack change below affects both fields.
                    Inventory._currentSubject = CharacterMotion.SlotSubject;
                    Destroy(GameObject.Find("InventoryInformation"));
                    InventoryInformation = Instantiate(Resources.Load<GameObject>("Prefabs/InventoryInformation"));
                    InventoryInformation.name = "InventoryInformation";
                    InventoryInformation.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform);
                    InventoryInformation.transform.localPosition = new Vector3(-Inventory._posX3 / 2, 0);
                    // Picture, name and description come from _currentSubject. The weapon rotation
                    // and the native sizing follow the same rules as in the backpack card.
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                    {
                        InventoryInformation.transform.GetChild(1).transform.rotation *= Quaternion.Euler(0, 0, 90);
                    }
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().SetNativeSize();
                    InventoryInformation.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = Inventory._currentSubject.NameSubject;
                    InventoryInformation.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = Inventory._currentSubject.DescriptionSubject;
                    if (CharacterMotion.SlotSubject.TypeSubj == TypeSubject.Catridge)
                    {
                        // Dealer cartridges are shown and priced as a stack of 30. Stack is
                        // overwritten on the shared object before display, so the weight shown is
                        // WeightSubject × 30 and the price later multiplies by 30.
                        CharacterMotion.SlotSubject.Stack = 30;
                        InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Количество: " + CharacterMotion.SlotSubject.Stack + " шт. Вес: " + Inventory._currentSubject.WeightSubject * CharacterMotion.SlotSubject.Stack + " кг. ";
                    }
                    else
                    {
                        // Every other dealer item shows only its weight here; this branch has no
                        // cash line for money.
                        InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Вес: " + Inventory._currentSubject.WeightSubject + " кг. ";
                    }
                    // Suit, weapon and grenade stats use the same formulas as in the backpack
                    // card, here read from the dealer item.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Защита: max - " + (int)Inventory._currentSubject.Protection + ", текущая - " + (int)(Inventory._currentSubject.Protection / 100f * Inventory._currentSubject.State) + "." + " Радиохимическая защита: " + Inventory._currentSubject.XRayProtection + ". Исправность: " + (int)Inventory._currentSubject.State + "%." + " Контейнеры для артефактов: " + Inventory._currentSubject.ArtContainer + ".";
                    }
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == TypeSubject.Grenade)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Повреждение: " + Inventory._currentSubject.Damage + " Дальность: " + Inventory._currentSubject.MinRange + "-" + Inventory._currentSubject.Range + ". Исправность: " + (int)Inventory._currentSubject.State + "%. " + "Кол-во патронов: " + Inventory._currentSubject.CartridgeInMagazineFull + " шт.";
                    }
                    // Effect lines follow the backpack rules. Benefits go to the main stats text.
                    // Negative hunger and thirst, and any radiation, go to the tinted modifiers
                    // text.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == TypeSubject.OtherSubject)
                    {
                        if (Inventory._currentSubject.Protection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита: " + Inventory._currentSubject.Protection + ". ";
                        }
                        if (Inventory._currentSubject.Sanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение: " + Inventory._currentSubject.Sanitation + ". ";
                        }
                        if (Inventory._currentSubject.Bleeding != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Кровотечение: " + Inventory._currentSubject.Bleeding + ". ";
                        }
                        if (Inventory._currentSubject.Force != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Выносливость: +" + Inventory._currentSubject.Force + " кг. ";
                        }
                        if (Inventory._currentSubject.Hunger > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление голода: " + Inventory._currentSubject.Hunger + ". ";
                        }
                        if (Inventory._currentSubject.Thirst > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление жажды: " + Inventory._currentSubject.Thirst + ". ";
                        }
                        if (Inventory._currentSubject.XRayProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от радиации: " + Inventory._currentSubject.XRayProtection + ". ";
                        }
                        if (Inventory._currentSubject.XRaySanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение радиации: " + Inventory._currentSubject.XRaySanitation + ". ";
                        }
                        if (Inventory._currentSubject.ProtectionFromEject != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от выброса: " + Inventory._currentSubject.ProtectionFromEject + ". ";
                        }
                        if (Inventory._currentSubject.PsiProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "ПСИ-Защита: " + Inventory._currentSubject.PsiProtection + ". ";
                        }
                        if (Inventory._currentSubject.Hunger < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Голод: + " + Inventory._currentSubject.Hunger * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.Thirst < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Жажда: +" + Inventory._currentSubject.Thirst * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.XrayNegatife != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Радиация: + " + Inventory._currentSubject.XrayNegatife + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                    }
                    // Items of type None get no price and no buttons.
                    if (Inventory._currentSubject.TypeSubj != TypeSubject.None)
                    {
                        // Dealer selling price: CostSubject divided by the difficulty, scaled by
                        // condition, then multiplied by 2.1. With CostSubject 1000, Difficulty 2
                        // and State 100 this is 500, then 1050.
                        Inventory._TradeCost = Inventory._currentSubject.CostSubject / SaveLoad.Difficulty * (int)Inventory._currentSubject.State / 100f;
                        Inventory._TradeCost *= 2.1f;
                        // When the current character's TypeChInt equals the point's ControlInt,
                        // the price is divided by 1.5, so 1050 becomes 700.
                        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == Data.Points[Inventory._CurrentPoint[0]].ControlInt)
                        {
                            Inventory._TradeCost /= 1.5f;
                        }
                        // Then Matrix / 24 of the price is taken off. Here Matrix is indexed point
                        // first and character second, the reverse of the order used to pick the
                        // product row. A value of 6 takes off a quarter (700 − 175 = 525), while a
                        // negative value raises the price instead.
                        Inventory._TradeCost -= Inventory._TradeCost * GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] / 24f;
                        if (Inventory._currentSubject.WeightUpGrade != 0)
                        {
                            Inventory._TradeCost *= 1.1f;
                        }
                        if (Inventory._currentSubject.UpGrade != 0)
                        {
                            Inventory._TradeCost *= 1.1f;
                        }
                        if (Inventory._currentSubject.SightInstallation)
                        {
                            Inventory._TradeCost *= 1.1f;
                        }
                        // Cartridges multiply by the stack, which is 30 here because of the
                        // overwrite above.
                        if (CharacterMotion.SlotSubject.TypeSubj == TypeSubject.Catridge)
                        {
                            Inventory._TradeCost *= CharacterMotion.SlotSubject.Stack;
                        }

                        // A price label, then the buy button, as in the backpack card. The
                        // ButtonPanel texture is reset the same way.
                        GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        GameObject.Find("ButtonPanel").transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Цена: " + (int)Inventory._TradeCost + " Ru";

                        _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Купить";
                    }
                    // Upgrade lines appear only for items with SingModification set. The rules
                    // inside match the backpack card.
                    if (Inventory._currentSubject.SingModification)
                    {
                        if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                        {
                            if (Inventory._currentSubject.Sanitation > 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Заживление ран: +" + Inventory._currentSubject.Sanitation + ". ";
                            }
                            if (Inventory._currentSubject.WeightUpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                            }
                            if (Inventory._currentSubject.UpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Защита: + " + Inventory._currentSubject.UpGrade + ". ";
                            }
                        }
                        if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                        {
                            if (Inventory._currentSubject.WeightUpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                            }
                            if (Inventory._currentSubject.UpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Повреждение: + " + Inventory._currentSubject.UpGrade + ". ";
                            }
                            if (Inventory._currentSubject.SightInstallation)
                            {
                                InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().text += "Дальность: + 1";
                            }
                        }
                    }
                }
                // Cache card, where items are taken for free. It reads _currentSubject for the
                // picture and texts. Unlike the dealer branch, it leaves SlotSubject's stack
                // untouched, so a cartridge shows its real count.
                if (CharacterMotion.CachePanel)
                {
                    Destroy(GameObject.Find("InventoryInformation"));
                    InventoryInformation = Instantiate(Resources.Load<GameObject>("Prefabs/InventoryInformation"));
                    InventoryInformation.name = "InventoryInformation";
                    InventoryInformation.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform);
                    InventoryInformation.transform.localPosition = new Vector3(-Inventory._posX3 / 2, 0);
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                    {
                        InventoryInformation.transform.GetChild(1).transform.rotation *= Quaternion.Euler(0, 0, 90);
                    }
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().SetNativeSize();
                    InventoryInformation.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = Inventory._currentSubject.NameSubject;
                    InventoryInformation.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = Inventory._currentSubject.DescriptionSubject;
                    // The cartridge test and the stack count read SlotSubject, while the weight
                    // per round comes from _currentSubject.
                    if (CharacterMotion.SlotSubject.TypeSubj == TypeSubject.Catridge)
                    {
                        InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Количество: " + CharacterMotion.SlotSubject.Stack + " шт. Вес: " + Inventory._currentSubject.WeightSubject * CharacterMotion.SlotSubject.Stack + " кг. ";
                    }
                    else
                    {
                        InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Вес: " + Inventory._currentSubject.WeightSubject + " кг. ";
                    }
                    // Suit, weapon and grenade stats use the same formulas as in the other cards.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Защита: max - " + (int)Inventory._currentSubject.Protection + ", текущая - " + (int)(Inventory._currentSubject.Protection / 100f * Inventory._currentSubject.State) + "." + " Радиохимическая защита: " + Inventory._currentSubject.XRayProtection + ". Исправность: " + (int)Inventory._currentSubject.State + "%." + " Контейнеры для артефактов: " + Inventory._currentSubject.ArtContainer + ".";
                    }
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == TypeSubject.Grenade)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Повреждение: " + Inventory._currentSubject.Damage + " Дальность: " + Inventory._currentSubject.MinRange + "-" + Inventory._currentSubject.Range + ". Исправность: " + (int)Inventory._currentSubject.State + "%. " + "Кол-во патронов: " + Inventory._currentSubject.CartridgeInMagazineFull + " шт.";
                    }
                    // Effect lines use the same sign rules as in the other cards.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == TypeSubject.OtherSubject)
                    {
                        if (Inventory._currentSubject.Protection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита: " + Inventory._currentSubject.Protection + ". ";
                        }
                        if (Inventory._currentSubject.Sanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение: " + Inventory._currentSubject.Sanitation + ". ";
                        }
                        if (Inventory._currentSubject.Bleeding != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Кровотечение: " + Inventory._currentSubject.Bleeding + ". ";
                        }
                        if (Inventory._currentSubject.Force != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Выносливость: +" + Inventory._currentSubject.Force + " кг. ";
                        }
                        if (Inventory._currentSubject.Hunger > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление голода: " + Inventory._currentSubject.Hunger + ". ";
                        }
                        if (Inventory._currentSubject.Thirst > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление жажды: " + Inventory._currentSubject.Thirst + ". ";
                        }
                        if (Inventory._currentSubject.XRayProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от радиации: " + Inventory._currentSubject.XRayProtection + ". ";
                        }
                        if (Inventory._currentSubject.XRaySanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение радиации: " + Inventory._currentSubject.XRaySanitation + ". ";
                        }
                        if (Inventory._currentSubject.ProtectionFromEject != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от выброса: " + Inventory._currentSubject.ProtectionFromEject + ". ";
                        }
                        if (Inventory._currentSubject.PsiProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "ПСИ-Защита: " + Inventory._currentSubject.PsiProtection + ". ";
                        }
                        if (Inventory._currentSubject.Hunger < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Голод: + " + Inventory._currentSubject.Hunger * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.Thirst < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Жажда: +" + Inventory._currentSubject.Thirst * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.XrayNegatife != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Радиация: + " + Inventory._currentSubject.XrayNegatife + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                    }
                    // Non-quest items get take and discard buttons. _TradeCost is set to the base
                    // cost, although no price label is shown.
                    if (Inventory._currentSubject.TypeSubj != TypeSubject.QuestSubject)
                    {
                        Inventory._TradeCost = Inventory._currentSubject.CostSubject;
                        GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Забрать";

                        _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Выбросить";
                        // The discard label uses the same dark red as the penalty lines.
                        _DescriptionButton.GetComponentInChildren<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);

                    }
                    // Quest items cannot be discarded here. They get the take button only when
                    // SlotEquipment is zero or more; otherwise the card has no action button.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.QuestSubject)
                    {
                        if (CharacterMotion.SlotEquipment >= 0)
                        {
                            GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                            _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                            _DescriptionButton.GetComponentInChildren<Text>().text = "Забрать";
                        }
                    }
                    // Upgrade lines again depend on SingModification.
                    if (Inventory._currentSubject.SingModification)
                    {
                        if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                        {
                            if (Inventory._currentSubject.Sanitation > 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Заживление ран: +" + Inventory._currentSubject.Sanitation + ". ";
                            }
                            if (Inventory._currentSubject.WeightUpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                            }
                            if (Inventory._currentSubject.UpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Защита: + " + Inventory._currentSubject.UpGrade + ". ";
                            }
                        }
                        if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                        {
                            if (Inventory._currentSubject.WeightUpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                            }
                            if (Inventory._currentSubject.UpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Повреждение: + " + Inventory._currentSubject.UpGrade + ". ";
                            }
                            if (Inventory._currentSubject.SightInstallation)
                            {
                                InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().text += "Дальность: + 1";
                            }

                        }
                    }
                }
                // Reward card for the single prepared item. The stats line is the plain weight:
                // cartridges get no count or stack weight, and money gets no cash line.
                if (CharacterMotion.RewardPanel)
                {
                    Destroy(GameObject.Find("InventoryInformation"));
                    InventoryInformation = Instantiate(Resources.Load<GameObject>("Prefabs/InventoryInformation"));
                    InventoryInformation.name = "InventoryInformation";
                    InventoryInformation.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform);
                    InventoryInformation.transform.localPosition = new Vector3(-Inventory._posX3 / 2, 0);
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                    {
                        InventoryInformation.transform.GetChild(1).transform.rotation *= Quaternion.Euler(0, 0, 90);
                    }
                    InventoryInformation.transform.GetChild(1).GetComponent<RawImage>().SetNativeSize();
                    InventoryInformation.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = Inventory._currentSubject.NameSubject;
                    InventoryInformation.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = Inventory._currentSubject.DescriptionSubject;
                    InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Вес: " + Inventory._currentSubject.WeightSubject + " кг. ";
                    // Suit, weapon and grenade stats use the same formulas as in the other cards.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Защита: max - " + (int)Inventory._currentSubject.Protection + ", текущая - " + (int)(Inventory._currentSubject.Protection / 100f * Inventory._currentSubject.State) + "." + " Радиохимическая защита: " + Inventory._currentSubject.XRayProtection + ". Исправность: " + (int)Inventory._currentSubject.State + "%." + " Контейнеры для артефактов: " + Inventory._currentSubject.ArtContainer + ".";
                    }
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == TypeSubject.Grenade)
                    {
                        Text _q;
                        _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                        description = _q.text;
                        _q.text = description + "Повреждение: " + Inventory._currentSubject.Damage + " Дальность: " + Inventory._currentSubject.MinRange + "-" + Inventory._currentSubject.Range + ". Исправность: " + (int)Inventory._currentSubject.State + "%. " + "Кол-во патронов: " + Inventory._currentSubject.CartridgeInMagazineFull + " шт.";
                    }
                    // Effect lines use the same sign rules as in the other cards.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == TypeSubject.OtherSubject)
                    {
                        if (Inventory._currentSubject.Protection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита: " + Inventory._currentSubject.Protection + ". ";
                        }
                        if (Inventory._currentSubject.Sanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение: " + Inventory._currentSubject.Sanitation + ". ";
                        }
                        if (Inventory._currentSubject.Bleeding != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Кровотечение: " + Inventory._currentSubject.Bleeding + ". ";
                        }
                        if (Inventory._currentSubject.Force != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Выносливость: +" + Inventory._currentSubject.Force + " кг. ";
                        }
                        if (Inventory._currentSubject.Hunger > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление голода: " + Inventory._currentSubject.Hunger + ". ";
                        }
                        if (Inventory._currentSubject.Thirst > 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Утоление жажды: " + Inventory._currentSubject.Thirst + ". ";
                        }
                        if (Inventory._currentSubject.XRayProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от радиации: " + Inventory._currentSubject.XRayProtection + ". ";
                        }
                        if (Inventory._currentSubject.XRaySanitation != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Лечение радиации: " + Inventory._currentSubject.XRaySanitation + ". ";
                        }
                        if (Inventory._currentSubject.ProtectionFromEject != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Защита от выброса: " + Inventory._currentSubject.ProtectionFromEject + ". ";
                        }
                        if (Inventory._currentSubject.PsiProtection != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "ПСИ-Защита: " + Inventory._currentSubject.PsiProtection + ". ";
                        }
                        if (Inventory._currentSubject.Hunger < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Голод: + " + Inventory._currentSubject.Hunger * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.Thirst < 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Жажда: +" + Inventory._currentSubject.Thirst * -1 + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                        if (Inventory._currentSubject.XrayNegatife != 0)
                        {
                            Text _q;
                            _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                            description = _q.text;
                            _q.text = description + "Радиация: + " + Inventory._currentSubject.XrayNegatife + ". ";
                            InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);
                        }
                    }
                    // Buttons depend on the item's type. Quest items get take only when
                    // SlotEquipment is zero or more. Cartridges, grenades, suits, weapons,
                    // detectors, artefacts and other items get take and discard. Any other type,
                    // such as Money or None, gets no button.
                    if (Inventory._currentSubject.TypeSubj == TypeSubject.QuestSubject)
                    {
                        if (CharacterMotion.SlotEquipment >= 0)
                        {
                            GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                            _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                            _DescriptionButton.GetComponentInChildren<Text>().text = "Забрать";
                        }
                    }
                    else if (Inventory._currentSubject.TypeSubj == TypeSubject.Catridge || Inventory._currentSubject.TypeSubj == TypeSubject.Grenade || Inventory._currentSubject.TypeSubj == TypeSubject.Suit || Inventory._currentSubject.TypeSubj == TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == TypeSubject.Detector || Inventory._currentSubject.TypeSubj == TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == TypeSubject.OtherSubject)
                    {
                        // The base cost is recorded without adjustment, as in the cache card.
                        Inventory._TradeCost = Inventory._currentSubject.CostSubject;

                        GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Забрать";

                        _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        _DescriptionButton.transform.SetParent(InventoryInformation.transform.GetChild(3).transform);
                        _DescriptionButton.GetComponentInChildren<Text>().text = "Выбросить";
                        _DescriptionButton.GetComponentInChildren<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1);

                    }
                    // Upgrade lines depend on SingModification, as in the dealer and cache cards.
                    if (Inventory._currentSubject.SingModification)
                    {
                        if (Inventory._currentSubject.TypeSubj == TypeSubject.Suit)
                        {
                            if (Inventory._currentSubject.Sanitation > 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Заживление ран: +" + Inventory._currentSubject.Sanitation + ". ";
                            }
                            if (Inventory._currentSubject.WeightUpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                            }
                            if (Inventory._currentSubject.UpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Защита: + " + Inventory._currentSubject.UpGrade + ". ";
                            }
                        }
                        if (Inventory._currentSubject.TypeSubj == TypeSubject.Weapon)
                        {
                            if (Inventory._currentSubject.WeightUpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
                            }
                            if (Inventory._currentSubject.UpGrade != 0)
                            {
                                Text _q;
                                _q = InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
                                description = _q.text;
                                _q.text = description + "Повреждение: + " + Inventory._currentSubject.UpGrade + ". ";
                            }
                            if (Inventory._currentSubject.SightInstallation)
                            {
                                InventoryInformation.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().text += "Дальность: + 1";
                            }

                        }
                    }
                }
                // An item with document text gets an extra button. It is added after the panel's
                // own buttons, so it comes last under child 3.
                if (Inventory._currentSubject.TextOfDocument != null)
                {
                    // The local variable is used when a panel branch assigned it; otherwise the
                    // card is looked up by name.
                    GameObject InformationPanel = InventoryInformation != null ? InventoryInformation : GameObject.Find("InventoryInformation");
                    GameObject _DescriptionButton = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                    _DescriptionButton.transform.SetParent(InformationPanel.transform.GetChild(3).transform);
                    _DescriptionButton.GetComponentInChildren<Text>().text = "Открыть";
                }
                // Plays the item's slot sound through the shared menu audio source. Play restarts
                // the source with the new clip, cutting off any sound still playing from it.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory.SoundMenu.clip = Inventory._currentSubject.AudioSlot;
                    Inventory.SoundMenu.Play();
                }

                // Scales the finished card to the screen width relative to 920 pixels: a width of
                // 1840 gives 2, and 1280 gives about 1.39. Dividing a float keeps the fraction.
                float _newSize = Screen.width;
                _newSize /= 920f;
                (InventoryInformation != null ? InventoryInformation : GameObject.Find("InventoryInformation")).transform.localScale = new Vector3(_newSize, _newSize);
            }
        }
    }
}
