/*
 * Handles presses on the buttons of an inventory context menu. The text of the pressed button's
 * first child picks one action: read, drop, use or equip, take off, buy, sell, leave, take,
 * repair, upgrade or unload. The chosen branch edits the arrays in Data directly. The selection
 * comes in through static fields set before the press: CharacterMotion.SlotEquipment locates the
 * source, CharacterMotion.SlotSubject and Inventory._currentSubject carry the item, and the
 * CharacterMotion panel flags name the counterpart. RefreshInventoryView redraws the player's side
 * after every press, ContrUpdate redraws the counterpart, and ChooseCartridgeSubject builds an
 * empty ammunition item for unloading.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Only OnPointerDown is per instance. RefreshInventoryView, ContrUpdate and ChooseCartridgeSubject
/// are static, read only static state, and are public, so other code can call them. All of them
/// reach the UI through GameObject.Find by name. Find only returns active objects and returns null
/// otherwise, so the named panels must be present and active whenever these methods run, or the
/// chained member access after Find fails.
/// </summary>
public class SubjectAct : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Runs when the pointer is pressed on this button, not when it is released.
    /// CharacterMotion.SlotEquipment encodes the source slot: 0 or more is a backpack index, -1 the
    /// suit, -2 the weapon, -3 the detector, -4 the artifact slot together with ArtContainers[0],
    /// and -5, -6, -7 ArtContainers[1], [2], [3]. Each success replaces Inventory._currentSubject
    /// with an EmptySlotItem. The repeated NameSubject != "None" checks on it are how later steps
    /// tell that an earlier step already finished.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // The label is matched by exact string equality, so a change to the button text elsewhere
        // must be mirrored here. The document text comes from
        // CharacterMotion.SlotSubject.TextOfDocument, not from Inventory._currentSubject, so
        // SlotSubject must hold the readable item before this press.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Открыть")
        {
            // Each press loads the clip by Resources path and assigns it to the shared
            // Inventory.SoundMenu source. Assigning a new clip replaces whatever that source was
            // playing, so only the latest menu sound is heard.
            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_tip");
            Inventory.SoundMenu.Play();
            // This local is named gameObject and hides the component's own gameObject property
            // only inside this block. The label checks after the block read this button again, not
            // the new panel.
            GameObject gameObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessagePanel"));
            gameObject.name = "MessagePanel";
            // The panel is parented to the object named Canvas so that it renders in the UI.
            // localPosition is set only after parenting, so the zero is measured relative to the
            // Canvas rather than to world space.
            gameObject.transform.SetParent(GameObject.Find("Canvas").transform);
            gameObject.transform.localPosition = new Vector3(0, 0);
            // Width and height are half the screen, using integer division. For example, 1920 by
            // 1080 gives 960 by 540, and an odd width such as 1921 also gives 960. The 1.8 scale
            // applied below then enlarges the whole panel beyond these sizes.
            gameObject.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 2);
            gameObject.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 2);
            // The first child's first child is the Text that receives the document. It is drawn in
            // a translucent grey with RGB 0.45 and alpha 0.9, before its content is written on the
            // next line.
            gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().color = new Color(0.45f, 0.45f, 0.45f, 0.9f);
            gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = CharacterMotion.SlotSubject.TextOfDocument;
            gameObject.transform.localScale = new Vector3(1.8f, 1.8f); //масштабер
            // The panel is scaled by 1.8 and its second child by 0.5 inside it, which leaves that
            // child at 0.9 of its own size on screen while the text grows with the panel.
            gameObject.transform.GetChild(1).transform.localScale = new Vector3(0.5f, 0.5f);
        }

        // Drop removes the selected amount for good and places it nowhere else.
        // CharacterMotion.ItemGG selects the player's own inventory; otherwise an open cache
        // (CachePanel) is used. With neither flag set, nothing in Data changes, though ContrUpdate
        // still runs at the end of this branch.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Выбросить")
        {
            if (CharacterMotion.ItemGG)
            {
                // Backpack case: SlotSubject.Stack, the selected amount, is subtracted from the
                // pile. A pile of 5 with 2 selected keeps 3. Selecting all 5 leaves 0, which the
                // check below turns into a fresh EmptySlotItem so that the slot reads as free.
                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack =
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack -
                        CharacterMotion.SlotSubject.Stack;
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack <
                        1)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment] =
                            new EmptySlotItem();
                    }

                    // The description panel is closed. Destroy is deferred to the end of the
                    // frame, so the rest of this handler, including the final redraw, still runs.
                    Destroy(GameObject.Find("InventoryInformation"));
                }

                // Dropping the worn suit puts on a new SweaterSuit instead of leaving the slot
                // empty. After a drop, SuitChar therefore still holds a suit object that other
                // code can read.
                if (CharacterMotion.SlotEquipment == -1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();


                    Destroy(GameObject.Find("InventoryInformation"));
                }

                // Weapon and detector slots are reset to EmptySlotItem, which the redraw shows as
                // the plain Slot128 frame because its NameSubject is compared against "None"
                // there.
                if (CharacterMotion.SlotEquipment == -2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();


                    Destroy(GameObject.Find("InventoryInformation"));
                }

                if (CharacterMotion.SlotEquipment == -3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();


                    Destroy(GameObject.Find("InventoryInformation"));
                }

                // Code -4 clears both the artifact slot ArtChar and container 0, because this code
                // treats them as the same place. Codes -5 to -7 clear only their own container.
                if (CharacterMotion.SlotEquipment == -4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] = new EmptySlotItem();

                    Destroy(GameObject.Find("InventoryInformation"));
                }

                if (CharacterMotion.SlotEquipment == -5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] = new EmptySlotItem();

                    Destroy(GameObject.Find("InventoryInformation"));
                }

                if (CharacterMotion.SlotEquipment == -6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] = new EmptySlotItem();

                    Destroy(GameObject.Find("InventoryInformation"));
                }

                if (CharacterMotion.SlotEquipment == -7)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] = new EmptySlotItem();

                    Destroy(GameObject.Find("InventoryInformation"));
                }
            }

            else if (CharacterMotion.CachePanel)
            {
                // In the cache, the same subtraction runs on
                // Data.Points[Inventory._CurrentPoint[0]].Cache, the cache of the current point.
                // Only non-negative slot codes are handled here, since a cache has no equipment
                // slots.
                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.Points[Inventory._CurrentPoint[0]].Cache[CharacterMotion.SlotEquipment].Stack =
                        Data.Points[Inventory._CurrentPoint[0]].Cache[CharacterMotion.SlotEquipment].Stack -
                        CharacterMotion.SlotSubject.Stack;
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[CharacterMotion.SlotEquipment].Stack < 1)
                    {
                        Data.Points[Inventory._CurrentPoint[0]].Cache[CharacterMotion.SlotEquipment] =
                            new EmptySlotItem();
                    }

                    Destroy(GameObject.Find("InventoryInformation"));
                }
            }

            // ContrUpdate redraws only the counterpart whose panel flag is set, so after a cache
            // drop the cache grid shows the reduced or emptied slot.
            ContrUpdate();
        }

        // Use acts only on backpack items, where SlotEquipment is 0 or more; a press from an
        // equipment slot changes nothing. The branch taken depends on
        // Inventory._currentSubject.TypeSubj.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Использовать")
        {
            if ((CharacterMotion.SlotEquipment >= 0))
            {
                if (Inventory._currentSubject.TypeSubj ==
                    ItemData.TypeSubject.OtherSubject)
                {
                    // For consumables, _currentSubject is pointed at the backpack entry while
                    // EnemyTargeting.ApplySubjectEffects is called. It is then reset before one
                    // unit is taken, so the type checks after this block see the reset value and
                    // not the consumed item.
                    Inventory._currentSubject =
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment];
                    EnemyTargeting.ApplySubjectEffects();
                    Inventory._currentSubject = new EmptySlotItem();
                    // One unit is used per press. A pile of 3 becomes 2, and a pile of 1 becomes
                    // 0, which the check below replaces with an EmptySlotItem.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack = Data
                        .CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack - 1;
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack <
                        1)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter]
                            .CharBackpack[
                                CharacterMotion
                                    .SlotEquipment] = new EmptySlotItem();
                    }

                    Destroy(GameObject.Find("InventoryInformation"));
                }

                // Equipping a suit has three outcomes. When the worn suit is the default sweater,
                // it is simply discarded. When the source slot holds one suit, the two are
                // swapped. When it holds several, the worn suit needs a free slot.
                if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit)
                {
                    // The default suit is recognised only by its exact NameSubject "Свитер". It is
                    // overwritten and not stored in the backpack, so no free slot is needed in
                    // this case.
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject == "Свитер")
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = Inventory._currentSubject;
                        // Repair sets State to 100. Below 75, this warning appears, but the suit
                        // is still equipped; the threshold does not block anything.
                        if (Inventory._currentSubject.State < 75)
                        {
                            Inventory.MessagePanel("Костюм сильно изношен, его защитные свейства существенно ниже...");
                        }

                        // The source pile loses one suit. If that was its last one, the slot is
                        // emptied just below, because the sweater was not moved into it.
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                            .Stack = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].Stack -
                                     1;
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                            .Stack < 1)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter]
                                .CharBackpack[
                                    CharacterMotion.SlotEquipment] = new EmptySlotItem();
                        }

                        Inventory._currentSubject = new EmptySlotItem();

                        Destroy(GameObject.Find("InventoryInformation"));
                    }

                    else
                    {
                        // With a single suit in the source slot, the worn suit can take exactly
                        // that slot. This is a straight swap and needs no free space.
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                            .Stack <= 1)
                        {
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                // The worn suit is written into the source slot before SuitChar is
                                // overwritten. Reversing these two lines would lose the worn suit.
                                Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[
                                        CharacterMotion.SlotEquipment] = Data.CharacterD[CharacterMotion._curCharacter].SuitChar;
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = Inventory._currentSubject;
                                if (Inventory._currentSubject.State < 75)
                                {
                                    Inventory.MessagePanel(
                                        "Костюм сильно изношен, его защитные свейства существенно ниже...");
                                }

                                Inventory._currentSubject = new EmptySlotItem();

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Destroy(GameObject.Find("InventoryInformation"));
                            }

                            if (Inventory._currentSubject.NameSubject !=
                                "None")
                            {
                                Inventory.MessagePanel("В рюкзаке недостаточно места.");
                            }
                        }

                        else
                        {
                            // With several identical suits in the source slot, that slot stays
                            // occupied, so the worn suit is placed in the first of the 20 backpack
                            // slots whose entry is named "None".
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int i = 0; i < 20; i++)
                                {
                                    if (Data.CharacterD[CharacterMotion._curCharacter]
                                            .CharBackpack[i].NameSubject == "None" ||
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter]
                                            .CharBackpack[i] = Data.CharacterD[CharacterMotion._curCharacter].SuitChar;
                                        // The source pile was above 1, so taking one leaves at
                                        // least 1. For example, 3 suits become 2. That is why no
                                        // empty-slot check follows here, unlike the single-item
                                        // path.
                                        Data.CharacterD[CharacterMotion._curCharacter]
                                            .CharBackpack[
                                                CharacterMotion.SlotEquipment]
                                            .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                              .CharBackpack[
                                                                                  CharacterMotion
                                                                                      .SlotEquipment]
                                                                              .Stack -
                                                     1;

                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();



                                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = Inventory._currentSubject;
                                        if (Inventory._currentSubject.State < 75)
                                        {
                                            Inventory.MessagePanel(
                                                "Костюм сильно изношен, его защитные свейства существенно ниже...");
                                        }

                                        Inventory._currentSubject = new EmptySlotItem();

                                        Destroy(GameObject.Find("InventoryInformation"));
                                        // break stops at the first free slot, so the worn suit is
                                        // stored exactly once and the remaining slots are not
                                        // touched.
                                        break;
                                    }
                                }
                            }

                            // Once the loop succeeds, _currentSubject has been replaced, so this
                            // message is reached only when none of the 20 slots was free. In that
                            // case the worn suit and the backpack are left unchanged.
                            if (Inventory._currentSubject.NameSubject !=
                                "None")
                            {
                                Inventory.MessagePanel("В рюкзаке недостаточно места.");
                            }
                        }
                    }
                }

                // Equipping a weapon follows the suit rules, without the sweater case. The
                // previous WeaponChar always goes back into the backpack, even when it is an
                // EmptySlotItem; in that case the source slot simply becomes empty.
                if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                            .Stack <= 1)
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            // The single-weapon swap: the old weapon takes the source slot, then
                            // the new one is equipped. Changing the order would overwrite the old
                            // weapon before it is saved.
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment] =
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = Inventory._currentSubject;
                            // The same 75 threshold as for suits. The warning text tells the
                            // player that a worn weapon deals less damage, but equipping still
                            // goes ahead.
                            if (Inventory._currentSubject.State < 75)
                            {
                                Inventory.MessagePanel(
                                    "Оружие сильно изношено, урон от него будет существенно меньше...");
                            }

                            Inventory._currentSubject = new EmptySlotItem();

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Destroy(GameObject.Find("InventoryInformation"));
                        }

                        if (Inventory._currentSubject.NameSubject !=
                            "None")
                        {
                            Inventory.MessagePanel("В рюкзаке недостаточно места.");
                        }
                    }

                    else
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            // Several weapons in the source pile: the old weapon needs the first
                            // slot named "None", and the source pile drops by one but keeps at
                            // least one.
                            for (int i = 0; i < 20; i++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                    "None" ||
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[CharacterMotion.SlotEquipment]
                                        .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                          .CharBackpack[
                                                                              CharacterMotion
                                                                                  .SlotEquipment]
                                                                          .Stack -
                                                 1;

                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();


                                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = Inventory._currentSubject;
                                    if (Inventory._currentSubject.State < 75)
                                    {
                                        Inventory.MessagePanel(
                                            "Оружие сильно изношено, урон от него будет существенно меньше...");
                                    }

                                    Inventory._currentSubject = new EmptySlotItem();

                                    Destroy(GameObject.Find("InventoryInformation"));
                                    break;
                                }
                            }
                        }

                        if (Inventory._currentSubject.NameSubject !=
                            "None")
                        {
                            Inventory.MessagePanel("В рюкзаке недостаточно места.");
                        }
                    }
                }

                // Taking off the worn detector first tries to merge it into a backpack entry that
                // compares equal (==) to DetectorChar, adding one to that entry's Stack. Only when
                // no entry matches does a swap or a free slot follow.
                if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Detector)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                            .Stack <= 1)
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] ==
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar)
                            {
                                // DetectorChar is replaced first, then the matched entry gains one
                                // and the source pile loses one. Example: a matched pile of 1
                                // becomes 2, and the source pile of 1 becomes 0, so it is emptied
                                // below.
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = Inventory._currentSubject;
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack + 1;
                                Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                      .CharBackpack[
                                                                          CharacterMotion.SlotEquipment].Stack -
                                             1;
                                if (Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack < 1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));
                                break;
                            }
                        }

                        // Reached when the merge found nothing. The old detector takes the source
                        // slot, which is free to reuse because that slot held a single detector.
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            Data.CharacterD[CharacterMotion._curCharacter]
                                .CharBackpack[
                                    CharacterMotion.SlotEquipment] = Data.CharacterD[CharacterMotion._curCharacter]
                                                                     .DetectorChar;
                            Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = Inventory._currentSubject;

                            Inventory._currentSubject = new EmptySlotItem();

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Destroy(GameObject.Find("InventoryInformation"));
                        }

                        if (Inventory._currentSubject.NameSubject !=
                            "None")
                        {
                            Inventory.MessagePanel("В рюкзаке недостаточно места.");
                        }
                    }

                    else
                    {
                        // With several detectors in the source pile, the source keeps at least one
                        // after the decrement. The old detector must therefore merge into a
                        // matching entry or, failing that, take the first empty slot.
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] ==
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack + 1;
                                Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                      .CharBackpack[
                                                                          CharacterMotion.SlotEquipment].Stack -
                                             1;

                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = Inventory._currentSubject;


                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));
                                break;
                            }
                        }

                        // No matching entry was found. The old detector is stored in the first
                        // slot named "None". The source pile loses one, and the new detector is
                        // equipped after the old one has been saved.
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                    "None" ||
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                        Data.CharacterD[CharacterMotion._curCharacter].DetectorChar;
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[CharacterMotion.SlotEquipment]
                                        .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                          .CharBackpack[
                                                                              CharacterMotion
                                                                                  .SlotEquipment]
                                                                          .Stack -
                                                 1;

                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();

                                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = Inventory._currentSubject;

                                    Inventory._currentSubject = new EmptySlotItem();

                                    Destroy(GameObject.Find("InventoryInformation"));
                                    break;
                                }
                            }
                        }

                        if (Inventory._currentSubject.NameSubject !=
                            "None")
                        {
                            Inventory.MessagePanel("В рюкзаке недостаточно места.");
                        }
                    }
                }

                // Artifacts are not equipped on this press. It only builds a chooser with one
                // button per container of the worn suit, and the container loop below handles
                // those buttons. _currentSubject is left set so that loop knows which artifact to
                // place.
                if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact)
                {
                    GameObject gameObject = GameObject.Find("InventoryInformation");
                    // Child 3 of InventoryInformation is cloned to obtain a panel that already
                    // carries a GridLayoutGroup. The clone's own children are then removed so that
                    // only the new buttons remain.
                    GameObject image =
                        Instantiate(gameObject.transform.GetChild(3)
                                              .gameObject); /////////////////////будет так: создастся один новый объект UnityEngine.UI.Image.
                    // Destroy is deferred to the end of the frame, so childCount does not shrink
                    // during this loop, and GetChild(i) reaches every original child of the clone.
                    for (int i = 0; i < image.transform.childCount; i++)
                    {
                        Destroy(image.transform.GetChild(i).gameObject);
                    }

                    image.transform.SetParent(gameObject.transform);
                    // The position is set in world space to the screen centre in pixels, half the
                    // width and half the height with integer division.
                    image.transform.position = new Vector3(Screen.width / 2, Screen.height / 2);
                    image.GetComponent<GridLayoutGroup>().cellSize = new Vector2(180, 120);
                    // For ArtContainer 2, this creates buttons labelled "Использовать Контейнер
                    // №1" and "№2". The label text must stay identical to the strings tested by
                    // the container loop below, which turns "№i" into ArtContainers[i - 1].
                    for (int i = 0; i < Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer; i++)
                    {
                        GameObject button = Instantiate(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
                        button.transform.SetParent(image.transform);
                        button.transform.GetChild(0).GetComponent<Text>().text = "Использовать Контейнер №" + (i + 1);
                        // Child 0 of the button prefab is its Text. It is sized 170 by 110, a
                        // little smaller than the 180 by 120 grid cell set above.
                        button.transform.GetChild(0).GetComponent<RectTransform>()
                            .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 170);
                        button.transform.GetChild(0).GetComponent<RectTransform>().
                            SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 110);
                        button.transform.SetParent(image.transform);
                    }

                    // With zero containers, the empty chooser is still created. The message
                    // explains why it has no buttons.
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer == 0)
                    {
                        Inventory.MessagePanel("Нет контейнеров для артефактов!");
                    }
                }
            }
        }

        // Container buttons: i runs from 1 to 4 and label "№i" maps to ArtContainers[i - 1], so
        // four containers is the most this handler serves. The artifact placed is
        // Inventory._currentSubject, and its source is backpack slot SlotEquipment, which must be
        // 0 or more here because it indexes CharBackpack directly.
        for (int i = 1; i < 5; i++)
        {
            if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Использовать Контейнер №" + i)
            {
                // The same merge-or-swap rules as for detectors apply, with the artifact in
                // container i - 1 being the one moved out to the backpack.
                if (Data.CharacterD[CharacterMotion._curCharacter]
                        .CharBackpack[CharacterMotion.SlotEquipment].Stack <=
                    1)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j] ==
                            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i - 1])
                        {
                            // The new artifact enters the container, and the artifact previously
                            // there is counted into the matching backpack entry. Example: matched
                            // pile 1 becomes 2, and a source pile of 1 becomes 0, which the check
                            // below empties.
                            Data.CharacterD[CharacterMotion._curCharacter]
                                .ArtContainers[i - 1] = Inventory._currentSubject;
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j].Stack =
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j].Stack + 1;
                            Data.CharacterD[CharacterMotion._curCharacter]
                                .CharBackpack[CharacterMotion.SlotEquipment]
                                .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                  .CharBackpack[
                                                                      CharacterMotion.SlotEquipment].Stack -
                                         1;

                            if (Data.CharacterD[CharacterMotion._curCharacter]
                                .CharBackpack[CharacterMotion.SlotEquipment]
                                .Stack < 1)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[
                                        CharacterMotion
                                            .SlotEquipment] = new EmptySlotItem();
                            }

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        // No matching entry was found. The previous container content takes the
                        // single-item source slot, and the selected artifact goes into the
                        // container.
                        Data.CharacterD[CharacterMotion._curCharacter]
                            .CharBackpack[
                                CharacterMotion.SlotEquipment] = Data.CharacterD[CharacterMotion._curCharacter]
                                                                 .ArtContainers[i - 1];
                        Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i - 1] = Inventory._currentSubject;

                        Inventory._currentSubject = new EmptySlotItem();

                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();

                        Destroy(GameObject.Find("InventoryInformation"));
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        Inventory.MessagePanel("В рюкзаке недостаточно места.");
                    }
                }

                else
                {
                    // With more than one artifact in the source pile, the pile loses one but is
                    // never emptied. The old container content merges into a matching entry or, if
                    // there is none, goes to the first slot named "None".
                    for (int j = 0; j < 20; j++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j] ==
                            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i - 1])
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j].Stack =
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j].Stack + 1;
                            Data.CharacterD[CharacterMotion._curCharacter]
                                .CharBackpack[CharacterMotion.SlotEquipment]
                                .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                  .CharBackpack[
                                                                      CharacterMotion.SlotEquipment].Stack -
                                         1;

                            Data.CharacterD[CharacterMotion._curCharacter]
                                .ArtContainers[i - 1] = Inventory._currentSubject;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j].NameSubject ==
                                "None" ||
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j] == null)
                            {
                                // The old container content is saved to the free slot first, then
                                // the source pile is decremented, then the container is
                                // overwritten. The container must not be written before its
                                // content is saved.
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[j] =
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i - 1];
                                Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                      .CharBackpack[
                                                                          CharacterMotion
                                                                              .SlotEquipment]
                                                                      .Stack -
                                             1;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();


                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i - 1] =
                                    Inventory._currentSubject;

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));
                                break;
                            }
                        }
                    }

                    if (Inventory._currentSubject.NameSubject !=
                        "None")
                    {
                        Inventory.MessagePanel("В рюкзаке недостаточно места.");
                    }
                }
            }
        }

        // Take off equipment into the backpack. Items other than suits and weapons first try to
        // join a backpack entry with the same NameSubject; State is not compared, and one unit is
        // added. Suits and weapons always need an empty slot of their own.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Убрать")
        {
            if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
            {
                for (int i = 0; i < 20; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                        Inventory._currentSubject.NameSubject)
                    {
                        // Joining adds exactly one unit, because an equipment slot holds one item.
                        // Example: a pile of 2 identical detectors becomes 3 while the detector
                        // slot is reset.
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack + 1;
                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                        }

                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                        }

                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Detector)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                        }

                        // For an artifact, the artifact slot is cleared in every case.
                        // SlotEquipment then decides which container is emptied, and -4 also
                        // covers container 0.
                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();

                            if (CharacterMotion.SlotEquipment == -4)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -5)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -6)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -7)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] = new EmptySlotItem();
                            }
                        }

                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();

                        Inventory._currentSubject = new EmptySlotItem();

                        Destroy(GameObject.Find("InventoryInformation"));
                        break;
                    }
                }
            }

            // Nothing was joined, either because no entry matched or because the item is a suit or
            // weapon. The item object itself goes into the first empty slot, and the equipment
            // slot is reset; a removed suit is replaced by a new SweaterSuit.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 20; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None" ||
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Inventory._currentSubject;
                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                        }

                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                        }

                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Detector)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                        }

                        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();

                            if (CharacterMotion.SlotEquipment == -4)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -5)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -6)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -7)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] = new EmptySlotItem();
                            }
                        }

                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();

                        Inventory._currentSubject = new EmptySlotItem();

                        Destroy(GameObject.Find("InventoryInformation"));
                        break;
                    }
                }
            }

            // Reached only when every backpack slot was taken. The item then stays equipped,
            // because the reset lines above never ran.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                Inventory.MessagePanel("В рюкзаке недостаточно места.");
            }
        }

        // Buying. With CharacterMotion.NPSPanel the seller is another character,
        // Data.CharacterD[Inventory._currentCharacterNumber]; with CharacterMotion.DealerPanel the
        // seller is a dealer. Inventory._TradeCost is the price compared with the player's Cash.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Купить")
        {
            if (CharacterMotion.NPSPanel)
            {
                // The price may equal the player's Cash exactly. It is cast to int only when money
                // moves, which drops any fraction; for example, 149.9 moves 149.
                if (Inventory._TradeCost <= Data.CharacterD[CharacterMotion._curCharacter].Cash)
                {
                    if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                        Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            // Non-suit, non-weapon goods join a backpack entry with the same
                            // NameSubject, State not compared, adding SlotSubject.Stack. For
                            // example, 10 rounds bought onto a pile of 20 make 30.
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                Inventory._currentSubject.NameSubject)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack +
                                    CharacterMotion.SlotSubject
                                                                      .Stack;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                // Money moves only while the seller is alive (Life). From a dead
                                // seller, the goods are taken and neither Cash changes. Example
                                // with a live seller: price 300, player 1000, seller 50 gives
                                // player 700 and seller 350.
                                if (Data.CharacterD[Inventory._currentCharacterNumber].Life)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber].Cash =
                                        Data.CharacterD[Inventory._currentCharacterNumber].Cash +
                                        (int)Inventory
                                            ._TradeCost;
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash =
                                        Data.CharacterD[CharacterMotion._curCharacter].Cash - (int)Inventory._TradeCost;
                                }

                                // The bought amount leaves the seller's backpack at SlotEquipment.
                                // Here SlotEquipment indexes the seller's backpack, not the
                                // player's, so it must be 0 or more for this kind of trade.
                                Data.CharacterD[Inventory._currentCharacterNumber]
                                    .CharBackpack[
                                        CharacterMotion
                                            .SlotEquipment]
                                    .Stack = (Data.CharacterD[Inventory._currentCharacterNumber]
                                                                      .CharBackpack[
                                                                          CharacterMotion
                                                                              .SlotEquipment]
                                                                      .Stack -
                                              CharacterMotion.SlotSubject
                                                                             .Stack);
                                if (Data.CharacterD[Inventory._currentCharacterNumber]
                                    .CharBackpack[CharacterMotion.SlotEquipment].Stack <
                                    1)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }

                                Inventory._currentSubject = new EmptySlotItem();

                                // The counterpart panel is redrawn before break, so the seller's
                                // grid shows the reduced pile. The player side is redrawn by the
                                // call at the end of OnPointerDown.
                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        // No entry to join, or the goods are a suit or weapon. The SlotSubject
                        // object itself is stored in the player's first slot named "None", then
                        // money and the seller's pile are updated as in the joining path.
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                "None" ||
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                    CharacterMotion.SlotSubject;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                if (Data.CharacterD[Inventory._currentCharacterNumber].Life)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber].Cash =
                                        Data.CharacterD[Inventory._currentCharacterNumber].Cash +
                                        (int)Inventory._TradeCost;
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash =
                                        Data.CharacterD[CharacterMotion._curCharacter].Cash - (int)Inventory._TradeCost;
                                }

                                Data.CharacterD[Inventory._currentCharacterNumber]
                                    .CharBackpack[
                                        CharacterMotion
                                            .SlotEquipment]
                                    .Stack = (Data.CharacterD[Inventory._currentCharacterNumber]
                                                                      .CharBackpack[
                                                                          CharacterMotion
                                                                              .SlotEquipment]
                                                                      .Stack -
                                              CharacterMotion.SlotSubject
                                                                             .Stack);
                                if (Data.CharacterD[Inventory._currentCharacterNumber]
                                    .CharBackpack[CharacterMotion.SlotEquipment].Stack <
                                    1)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    // Reached only when nothing was stored; no money moved and the seller's
                    // backpack is unchanged.
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        Inventory.MessagePanel("В рюкзаке недостаточно места.");
                    }
                }

                else
                {
                    Inventory.MessagePanel("Недостаточно денег.");
                }
            }

            // Dealer purchase. Only the player's Cash changes, and nothing is removed from the
            // dealer's Product table, so buying does not use up dealer stock.
            if (CharacterMotion.DealerPanel)
            {
                if (Inventory._TradeCost <= Data.CharacterD[CharacterMotion._curCharacter].Cash)
                {
                    if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                        Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            // Joining a dealer item needs both the same NameSubject and the same
                            // State, so a worn copy and a new copy stay in separate slots.
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                    Inventory._currentSubject.NameSubject &&
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State ==
                                Inventory._currentSubject.State)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack +
                                    CharacterMotion.SlotSubject
                                                                      .Stack;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash - (int)Inventory._TradeCost;

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                "None" ||
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                    CharacterMotion.SlotSubject;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();
                                // SlotSubject is cleared right after being stored, so
                                // CharacterMotion.SlotSubject no longer refers to the item now
                                // kept in the backpack.
                                CharacterMotion.SlotSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash - (int)Inventory._TradeCost;

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        Inventory.MessagePanel("В рюкзаке недостаточно места.");
                    }
                }

                else
                {
                    Inventory.MessagePanel("Недостаточно денег.");
                }
            }
        }

        // Selling. To another character, the sale goes ahead when that buyer has at least the
        // price in Cash, or is not alive. A dead buyer receives the goods and no money changes
        // hands.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Продать")
        {
            if (CharacterMotion.NPSPanel)
            {
                if (Data.CharacterD[Inventory._currentCharacterNumber].Cash >= Inventory._TradeCost ||
                    !Data.CharacterD[Inventory._currentCharacterNumber].Life)
                {
                    if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                        Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            // Joining the buyer's pile needs both the same NameSubject and the
                            // same State. The whole selected amount SlotSubject.Stack is added.
                            if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject ==
                                    Inventory._currentSubject.NameSubject &&
                                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].State ==
                                Inventory._currentSubject.State)
                            {
                                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack =
                                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack +
                                    CharacterMotion.SlotSubject
                                                                      .Stack;
                                // Example with a live buyer: price 200, buyer 500 and player 100
                                // gives buyer 300 and player 300.
                                if (Data.CharacterD[Inventory._currentCharacterNumber].Life)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber].Cash =
                                        Data.CharacterD[Inventory._currentCharacterNumber].Cash -
                                        (int)Inventory
                                            ._TradeCost;
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash =
                                        Data.CharacterD[CharacterMotion._curCharacter].Cash + (int)Inventory._TradeCost;
                                }

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                // The sold amount then leaves the player's side. A backpack pile
                                // shrinks by SlotSubject.Stack and is emptied below 1, and an
                                // equipment slot is reset, the suit to a new SweaterSuit.
                                if (CharacterMotion.SlotEquipment >= 0)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[CharacterMotion.SlotEquipment]
                                        .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                          .CharBackpack[
                                                                              CharacterMotion
                                                                                  .SlotEquipment]
                                                                          .Stack -
                                                 CharacterMotion.SlotSubject.Stack;
                                    if (Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[CharacterMotion.SlotEquipment].Stack <
                                        1)
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter]
                                            .CharBackpack[CharacterMotion.SlotEquipment] =
                                            new EmptySlotItem();
                                    }
                                }

                                if (CharacterMotion.SlotEquipment == -1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                                }

                                if (CharacterMotion.SlotEquipment == -2)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -3)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -4)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] =
                                        new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -5)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] =
                                        new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -6)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] =
                                        new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -7)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] =
                                        new EmptySlotItem();
                                }

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    // No pile of the same name and State exists, or the item is a suit or weapon.
                    // The item goes into the buyer's first slot named "None", with the same money
                    // and removal steps as the joining path.
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject ==
                                "None" ||
                                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] == null)
                            {
                                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] =
                                    CharacterMotion.SlotSubject;
                                if (Data.CharacterD[Inventory._currentCharacterNumber].Life)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber].Cash =
                                        Data.CharacterD[Inventory._currentCharacterNumber].Cash -
                                        (int)Inventory
                                            ._TradeCost;
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash =
                                        Data.CharacterD[CharacterMotion._curCharacter].Cash + (int)Inventory._TradeCost;
                                }

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                if (CharacterMotion.SlotEquipment >= 0)
                                {
                                    // This path removes the selected amount, like the stack-merge
                                    // path above.
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[CharacterMotion.SlotEquipment].Stack = Data
                                                                                             .CharacterD[
                                                                                                 CharacterMotion
                                                                                                     ._curCharacter]
                                                                                             .CharBackpack[
                                                                                                 CharacterMotion
                                                                                                     .SlotEquipment]
                                                                                             .Stack - CharacterMotion.SlotSubject.Stack;
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment].Stack <
                                        1)
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter]
                                            .CharBackpack[CharacterMotion.SlotEquipment] =
                                            new EmptySlotItem();
                                    }
                                }

                                if (CharacterMotion.SlotEquipment == -1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                                }

                                if (CharacterMotion.SlotEquipment == -2)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -3)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -4)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] =
                                        new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -5)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] =
                                        new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -6)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] =
                                        new EmptySlotItem();
                                }

                                if (CharacterMotion.SlotEquipment == -7)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] =
                                        new EmptySlotItem();
                                }

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    // Reached only when the buyer's 20 slots are all taken. No money moved and the
                    // player keeps the item.
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        Inventory.MessagePanel("Для предмета нет места");
                    }
                }

                else
                {
                    // A live buyer short of money gets this message, except characters whose
                    // TypeChInt is 9 or 10, for whom nothing is shown. A dead buyer never reaches
                    // this branch, because the check above already passed for it.
                    if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt != 9 &&
                        Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt != 10 &&
                        Data.CharacterD[Inventory._currentCharacterNumber].Life)
                    {
                        Inventory.MessagePanel("У персонажа недостаточно денег");
                    }
                }
            }

            // Selling to a dealer has no money or space check. The player gains the price, the
            // item leaves the player's side, and nothing is added to any dealer stock.
            if (CharacterMotion.DealerPanel)
            {
                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash + (int)Inventory._TradeCost;


                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                Inventory.SoundMenu.Play();

                Inventory._currentSubject = new EmptySlotItem();

                Destroy(GameObject.Find("InventoryInformation"));


                // The same removal as in the other sales: the pile loses the sold amount, and
                // equipment slots are reset by code, with -4 covering both the artifact slot and
                // container 0.
                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                          .CharBackpack[
                                                              CharacterMotion.SlotEquipment].Stack -
                                 CharacterMotion.SlotSubject.Stack;
                    if (Data.CharacterD[CharacterMotion._curCharacter]
                        .CharBackpack[CharacterMotion.SlotEquipment].Stack < 1)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter]
                            .CharBackpack[CharacterMotion.SlotEquipment] = new EmptySlotItem();
                    }
                }

                if (CharacterMotion.SlotEquipment == -1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                }

                if (CharacterMotion.SlotEquipment == -2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                }

                if (CharacterMotion.SlotEquipment == -3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                }

                if (CharacterMotion.SlotEquipment == -4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] = new EmptySlotItem();
                }

                if (CharacterMotion.SlotEquipment == -5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] = new EmptySlotItem();
                }

                if (CharacterMotion.SlotEquipment == -6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] = new EmptySlotItem();
                }

                if (CharacterMotion.SlotEquipment == -7)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] = new EmptySlotItem();
                }

                ContrUpdate();
            }
        }

        // Leave gives the selection away for free, into the other character's backpack (NPSPanel)
        // or into the current point's cache (CachePanel). No money changes hands in either case.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Оставить")
        {
            if (CharacterMotion.NPSPanel)
            {
                if (Inventory._currentSubject
                              .TypeSubj !=
                    ItemData.TypeSubject
                               .Suit &&
                    Inventory._currentSubject
                              .TypeSubj !=
                    ItemData.TypeSubject
                               .Weapon)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        // Joining the other character's pile compares only NameSubject, so items
                        // of different State merge here, unlike in the sale path.
                        if (Data.CharacterD[
                                            Inventory
                                                ._currentCharacterNumber]
                                        .CharBackpack[
                                            i]
                                        .NameSubject ==
                            Inventory._currentSubject
                                          .NameSubject)
                        {
                            Data.CharacterD[
                                            Inventory
                                                ._currentCharacterNumber]
                                        .CharBackpack[
                                            i]
                                        .Stack =
                                Data.CharacterD[
                                                Inventory
                                                    ._currentCharacterNumber]
                                            .CharBackpack[
                                                i].Stack +
                                CharacterMotion
                                    .SlotSubject
                                    .Stack;


                            Inventory.SoundMenu
                                     .clip =
                                (AudioClip
                                )Resources
                                 .Load(
                                     "Sound/Suit/inv_belt");
                            Inventory.SoundMenu
                                     .Play();

                            Inventory
                                ._currentSubject = new EmptySlotItem();

                            Destroy(GameObject
                                .Find(
                                    "InventoryInformation"));

                            // After the gift, the player's source is reduced. A backpack pile
                            // loses SlotSubject.Stack, and an equipment slot is reset.
                            if (CharacterMotion.SlotEquipment >= 0)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter]
                                    .CharBackpack[CharacterMotion.SlotEquipment].Stack = Data
                                                                                         .CharacterD[
                                                                                             CharacterMotion
                                                                                                 ._curCharacter]
                                                                                         .CharBackpack[
                                                                                             CharacterMotion
                                                                                                 .SlotEquipment]
                                                                                         .Stack -
                                                                                     CharacterMotion.SlotSubject
                                                                                                    .Stack;
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion
                                                                                                .SlotEquipment].Stack <
                                    1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }
                            }

                            if (CharacterMotion.SlotEquipment == -1)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                            }

                            if (CharacterMotion.SlotEquipment == -2)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -3)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -4)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -5)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -6)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -7)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] =
                                    new EmptySlotItem();
                            }

                            ContrUpdate();
                            break;
                        }
                    }
                }

                // No same-name pile was found, or the item is a suit or weapon. The SlotSubject
                // object is placed in the other character's first slot named "None", then the
                // player's source is reduced as above.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject ==
                            "None" ||
                            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] == null)
                        {
                            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] =
                                CharacterMotion
                                    .SlotSubject;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            if ((CharacterMotion.SlotEquipment) >= 0)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[
                                    CharacterMotion
                                        .SlotEquipment].Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                     .CharBackpack[
                                                                         CharacterMotion
                                                                             .SlotEquipment]
                                                                     .Stack -
                                                                CharacterMotion.SlotSubject
                                                                    .Stack;
                                if (Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment].Stack <
                                    1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }
                            }

                            if (CharacterMotion.SlotEquipment == -1)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                            }

                            if (CharacterMotion.SlotEquipment == -2)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -3)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -4)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -5)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -6)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -7)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] =
                                    new EmptySlotItem();
                            }

                            ContrUpdate();
                            break;
                        }
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    // Reached only when the other character's backpack is full. The player keeps
                    // the item.
                    Inventory.MessagePanel("Для предмета нет места");
                }
            }

            // Leaving in a cache uses the cache of Data.Points[Inventory._CurrentPoint[0]], 20
            // slots, with the same join-by-name rule as the character path.
            if (CharacterMotion.CachePanel)
            {
                if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                    Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject ==
                            Inventory._currentSubject.NameSubject)
                        {
                            // The selected amount joins the cache pile. For example, 5 left onto a
                            // cache pile of 3 makes 8; the player's pile then shrinks by 5 below.
                            Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack =
                                Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack +
                                CharacterMotion.SlotSubject.Stack;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            if ((CharacterMotion.SlotEquipment) >= 0)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                      .CharBackpack[
                                                                          CharacterMotion
                                                                              .SlotEquipment]
                                                                      .Stack -
                                             CharacterMotion.SlotSubject.Stack;
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack < 1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }
                            }

                            if (CharacterMotion.SlotEquipment == -1)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                            }

                            if (CharacterMotion.SlotEquipment == -2)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -3)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -4)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -5)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -6)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -7)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] =
                                    new EmptySlotItem();
                            }

                            ContrUpdate();
                            break;
                        }
                    }
                }

                // No same-name pile, or a suit or weapon. The item goes into the first cache slot
                // named "None", and the player's source is reduced.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == "None" ||
                            Data.Points[Inventory._CurrentPoint[0]].Cache[i] == null)
                        {
                            Data.Points[Inventory._CurrentPoint[0]].Cache[i] = CharacterMotion.SlotSubject;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            if ((CharacterMotion.SlotEquipment) >= 0)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack = Data.CharacterD[CharacterMotion._curCharacter]
                                                                      .CharBackpack[
                                                                          CharacterMotion
                                                                              .SlotEquipment]
                                                                      .Stack -
                                             CharacterMotion.SlotSubject.Stack;
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack < 1)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter]
                                        .CharBackpack[
                                            CharacterMotion
                                                .SlotEquipment] = new EmptySlotItem();
                                }
                            }

                            if (CharacterMotion.SlotEquipment == -1)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SweaterSuit();
                            }

                            if (CharacterMotion.SlotEquipment == -2)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -3)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -4)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new EmptySlotItem();
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -5)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -6)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2] =
                                    new EmptySlotItem();
                            }

                            if (CharacterMotion.SlotEquipment == -7)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3] =
                                    new EmptySlotItem();
                            }

                            ContrUpdate();
                            break;
                        }
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory.MessagePanel("Для предмета нет места");
                }
            }
        }

        // Take moves items to the player from another character, a cache or a reward, without
        // payment. Each path removes the taken amount from its source, except the reward path,
        // which clears Inventory._RewardSubject instead.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Забрать")
        {
            if (CharacterMotion.NPSPanel)
            {
                // Money type: the whole Cash of the other character is taken, whatever the slot's
                // Stack says. For example, player 200 and other 1500 become 1700 and 0, and the
                // money slot at SlotEquipment is emptied.
                if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Money)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash =
                        Data.CharacterD[CharacterMotion._curCharacter].Cash +
                        Data.CharacterD[Inventory._currentCharacterNumber].Cash;
                    Data.CharacterD[Inventory._currentCharacterNumber]
                        .CharBackpack[CharacterMotion.SlotEquipment] = new EmptySlotItem();
                    Data.CharacterD[Inventory._currentCharacterNumber].Cash = 0;
                    Destroy(GameObject.Find("InventoryInformation"));
                    ContrUpdate();
                }

                else
                {
                    // Other goods join the player's pile with the same NameSubject, adding
                    // SlotSubject.Stack. Suits and weapons skip this and always need a free slot.
                    if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                        Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                Inventory._currentSubject.NameSubject)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i]
                                                                      .Stack +
                                    CharacterMotion.SlotSubject.Stack;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                // The taken amount is subtracted from the other character's slot
                                // at SlotEquipment, and the slot is emptied below 1. Neither Cash
                                // changes.
                                Data.CharacterD[Inventory._currentCharacterNumber]
                                    .CharBackpack[CharacterMotion.SlotEquipment]
                                    .Stack = (Data.CharacterD[Inventory._currentCharacterNumber]
                                                                      .CharBackpack[
                                                                          CharacterMotion.SlotEquipment].Stack -
                                              CharacterMotion.SlotSubject.Stack);
                                if (Data.CharacterD[Inventory._currentCharacterNumber]
                                        .CharBackpack[CharacterMotion.SlotEquipment]
                                        .Stack <
                                    1)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber]
                                        .CharBackpack[CharacterMotion.SlotEquipment] = new EmptySlotItem();
                                }

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    // No pile to join, or a suit or weapon. The SlotSubject object goes into the
                    // player's first slot named "None", and the source slot is reduced the same
                    // way.
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                "None" ||
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                    CharacterMotion.SlotSubject;

                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();

                                Inventory._currentSubject = new EmptySlotItem();

                                Destroy(GameObject.Find("InventoryInformation"));

                                Data.CharacterD[Inventory._currentCharacterNumber]
                                    .CharBackpack[CharacterMotion.SlotEquipment].Stack = (Data
                                                                                          .CharacterD[
                                                                                              Inventory
                                                                                                  ._currentCharacterNumber]
                                                                                          .CharBackpack[
                                                                                              CharacterMotion
                                                                                                  .SlotEquipment]
                                                                                          .Stack -
                                                                                      CharacterMotion.SlotSubject
                                                                                                     .Stack);
                                if (Data.CharacterD[Inventory._currentCharacterNumber]
                                        .CharBackpack[CharacterMotion.SlotEquipment]
                                        .Stack <
                                    1)
                                {
                                    Data.CharacterD[Inventory._currentCharacterNumber]
                                        .CharBackpack[CharacterMotion.SlotEquipment] = new EmptySlotItem();
                                }

                                ContrUpdate();
                                break;
                            }
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        Inventory.MessagePanel("В рюкзаке недостаточно места.");
                    }
                }
            }

            if (CharacterMotion.CachePanel)
            {
                // Taking from a cache follows the same two steps, join by name then free slot,
                // with the amount subtracted from the current point's cache at SlotEquipment.
                if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                    Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                            Inventory._currentSubject.NameSubject)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i]
                                                                  .Stack +
                                CharacterMotion.SlotSubject.Stack;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            // Example: a cache pile of 12 with 12 selected drops to 0 and is
                            // replaced by an EmptySlotItem; with 4 selected, 8 stay in the cache.
                            Data.Points[
                                    Inventory
                                        ._CurrentPoint[0]]
                                .Cache[
                                    CharacterMotion.SlotEquipment]
                                .Stack = (Data
                                                           .Points[
                                                               Inventory
                                                                   ._CurrentPoint[0]]
                                                           .Cache[
                                                               CharacterMotion.SlotEquipment].Stack -
                                          CharacterMotion.SlotSubject
                                                                         .Stack);
                            if (Data.Points[
                                            Inventory
                                                ._CurrentPoint[0]]
                                        .Cache[
                                            CharacterMotion.SlotEquipment].Stack <
                                1)
                            {
                                Data.Points[
                                        Inventory
                                            ._CurrentPoint[0]]
                                    .Cache[
                                        CharacterMotion.SlotEquipment] = new EmptySlotItem();
                            }

                            ContrUpdate();
                            break;
                        }
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None" ||
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                CharacterMotion.SlotSubject;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            Data.Points[
                                    Inventory._CurrentPoint[0]]
                                .Cache[
                                    CharacterMotion.SlotEquipment].Stack = (Data.Points[
                                                                                       Inventory
                                                                                           ._CurrentPoint[0]]
                                                                                .Cache[CharacterMotion
                                                                                           .SlotEquipment]
                                                                                .Stack -
                                                                            CharacterMotion.SlotSubject
                                                                                           .Stack);
                            if (Data.Points[
                                            Inventory
                                                ._CurrentPoint[0]]
                                        .Cache[
                                            CharacterMotion.SlotEquipment].Stack <
                                1)
                            {
                                Data.Points[
                                        Inventory
                                            ._CurrentPoint[0]]
                                    .Cache[
                                        CharacterMotion.SlotEquipment] = new EmptySlotItem();
                            }

                            ContrUpdate();
                            break;
                        }
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory.MessagePanel("В рюкзаке недостаточно места.");
                }
            }

            // A reward's whole stack is taken when merging, and _RewardSubject is cleared so
            // it cannot be claimed twice.
            if (CharacterMotion.RewardPanel)
            {
                if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Suit &&
                    Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.Weapon)
                {
                    // Joining a reward needs both the same NameSubject and the same State, so a
                    // reward of a different condition takes its own slot.
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                                Inventory._currentSubject.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State ==
                            Inventory._currentSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack + CharacterMotion.SlotSubject.Stack;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            Inventory._RewardSubject = new EmptySlotItem();

                            ContrUpdate();
                            break;
                        }
                    }
                }

                // No pile to join, or a suit or weapon. The reward object goes into the player's
                // first slot named "None".
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                            "None" ||
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] =
                                CharacterMotion.SlotSubject;

                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();

                            Inventory._currentSubject = new EmptySlotItem();

                            Destroy(GameObject.Find("InventoryInformation"));

                            Inventory._RewardSubject = new EmptySlotItem();

                            ContrUpdate();
                            break;
                        }
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory.MessagePanel("В рюкзаке недостаточно места.");
                }
            }
        }

        // Repair costs Inventory._TradeCost, truncated to int, and sets State to 100 for the slot
        // chosen by SlotEquipment. With too little Cash, nothing happens and the description panel
        // stays open.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Ремонтировать")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= (int)(Inventory._TradeCost))
            {
                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - (int)Inventory._TradeCost;

                // A backpack slot, code 0 or more, is repaired in place, and the whole pile shares
                // that one State value.
                if (CharacterMotion.SlotEquipment >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment].State =
                        100;
                }

                if (CharacterMotion.SlotEquipment == -1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.State = 100;
                }

                if (CharacterMotion.SlotEquipment == -2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                }

                if (CharacterMotion.SlotEquipment == -3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.State = 100;
                }

                if (CharacterMotion.SlotEquipment == -4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar.State = 100;
                }

                if (CharacterMotion.SlotEquipment == -4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].State = 100;
                }

                // Containers 1 to 3 have their own codes, -5 to -7. Code -4 covers both the
                // artifact slot and container 0.
                if (CharacterMotion.SlotEquipment == -5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].State = 100;
                }

                if (CharacterMotion.SlotEquipment == -6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].State = 100;
                }

                if (CharacterMotion.SlotEquipment == -7)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].State = 100;
                }

                // The item's reload sound is preferred, and its slot sound is the fallback, so the
                // confirmation sound depends on the item.
                if (Inventory._currentSubject.AudioReload != null)
                {
                    Inventory.SoundMenu.clip = Inventory._currentSubject.AudioReload;
                }
                else
                {
                    Inventory.SoundMenu.clip = Inventory._currentSubject.AudioSlot;
                }

                Inventory.SoundMenu.Play();
                Destroy(GameObject.Find("InventoryInformation"));
            }
        }

        // Lists the upgrades still open for the selected item as buttons; an item named "Свитер"
        // gets no list. Each button's label doubles as its command, because the purchase branches
        // below compare against these exact strings. The text and price must be changed in both
        // places together.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Улучшить" &&
            Inventory._currentSubject.NameSubject != "Свитер")
        {
            // Another local named gameObject, this one the description panel. Its child 3 is
            // cloned and emptied, as in the artifact chooser, to host the upgrade buttons.
            GameObject gameObject = GameObject.Find("InventoryInformation");
            GameObject image =
                Instantiate(gameObject.transform.GetChild(3)
                                      .gameObject); /////////////////////будет так: создастся один новый объект UnityEngine.UI.Image.
            for (int i = 0; i < image.transform.childCount; i++)
            {
                Destroy(image.transform.GetChild(i).gameObject);
            }

            image.transform.SetParent(gameObject.transform);
            image.transform.position = new Vector3(Screen.width / 2, Screen.height / 2);
            // Cells are 820 by 90, with 10 horizontal and 1 vertical spacing. FixedColumnCount is
            // set here, while the column count comes from the cloned panel's layout group.
            image.GetComponent<GridLayoutGroup>().cellSize = new Vector2(820, 90);
            image.GetComponent<GridLayoutGroup>().spacing = new Vector2(10, 1);
            image.GetComponent<GridLayoutGroup>().constraint =
                GridLayoutGroup.Constraint.FixedColumnCount;
            GameObject button;
            if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit)
            {
                // A suit with 3 or fewer containers can gain one more, so buying at 3 reaches 4.
                // That is the number of container slots ArtPanelGG and the container buttons
                // handle.
                if (Inventory._currentSubject.ArtContainer <= 3)
                {
                    // Child 0 of the ButtonUpGrade prefab is the label Text, and child 1 a
                    // RawImage for the upgrade picture loaded from Resources.
                    button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                    button.transform.SetParent(image.transform);
                    button.transform.GetChild(0).GetComponent<Text>().text =
                        "Установить контейнер для артефактов: 10000 ru";
                    button.transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/SuitUpGradeAddContainer");
                    button.transform.SetParent(image.transform);
                }

                // A WeightUpGrade of 0 means the item has not been lightened yet. The suit
                // purchase lowers it to -1, which hides this button afterwards.
                if (Inventory._currentSubject.WeightUpGrade == 0)
                {
                    button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                    button.transform.SetParent(image.transform);
                    button.transform.GetChild(0).GetComponent<Text>().text =
                        "Заменить материалы и элементы на облегченные аналоги (вес -1 кг): 6000 ru";
                    button.transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/SuitUpGradeWeight");
                    button.transform.SetParent(image.transform);
                }

                // An UpGrade of 0 means no protection upgrade yet. The purchase sets it to 8,
                // which hides this button.
                if (Inventory._currentSubject.UpGrade == 0)
                {
                    button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                    button.transform.SetParent(image.transform);
                    button.transform.GetChild(0).GetComponent<Text>().text =
                        "Установить кевларовые пластины (защита +8): 6000 ru";
                    button.transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/SuitUpGradeProtection");
                    button.transform.SetParent(image.transform);
                }
            }

            if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
            {
                // A sight is offered only when the weapon allows one (PossibilityOfInstallation)
                // and has none yet (SightInstallation false).
                if (Inventory._currentSubject.PossibilityOfInstallation && !Inventory._currentSubject.SightInstallation)
                {
                    button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                    button.transform.SetParent(image.transform);
                    button.transform.GetChild(0).GetComponent<Text>().text =
                        "Установить улучшенный прицел (дальность +1): 8000 ru";
                    button.transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/WeaponUpGradeSightInstallation");
                    button.transform.SetParent(image.transform);
                }

                if (Inventory._currentSubject.WeightUpGrade == 0)
                {
                    // Weapons heavier than 1.5 get the larger and dearer weight cut. For example,
                    // 3.2 is offered -0.5 for 6000, while exactly 1.5 is offered -0.2 for 1500,
                    // since the test is strictly greater.
                    if (Inventory._currentSubject.WeightSubject > 1.5f)
                    {
                        button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                        button.transform.SetParent(image.transform);
                        button.transform.GetChild(0).GetComponent<Text>().text =
                            "Заменить материалы и элементы на облегченные аналоги (вес -0.5 кг): 6000 ru";
                        button.transform.GetChild(1).GetComponent<RawImage>().texture =
                            (Texture2D)Resources.Load("Sprites/Upgrade/WeaponUpGradeWeight");
                        button.transform.SetParent(image.transform);
                    }
                    else
                    {
                        button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                        button.transform.SetParent(image.transform);
                        button.transform.GetChild(0).GetComponent<Text>().text =
                            "Заменить материалы и элементы на облегченные аналоги (вес -0.2 кг): 1500 ru";
                        button.transform.GetChild(1).GetComponent<RawImage>().texture =
                            (Texture2D)Resources.Load("Sprites/Upgrade/WeaponUpGradeWeight");
                        button.transform.SetParent(image.transform);
                    }
                }

                if (Inventory._currentSubject.UpGrade == 0)
                {
                    // The same 1.5 split chooses the damage upgrade: +2 for 8000 above it, +1 for
                    // 2000 at or below it. The purchase sets UpGrade to that value, which hides
                    // the button.
                    if (Inventory._currentSubject.WeightSubject > 1.5f)
                    {
                        button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                        button.transform.SetParent(image.transform);
                        button.transform.GetChild(0).GetComponent<Text>().text =
                            "Увеличить настильность (повреждение +2): 8000 ru";
                        button.transform.GetChild(1).GetComponent<RawImage>().texture =
                            (Texture2D)Resources.Load("Sprites/Upgrade/WeaponUpGradeDamage");
                        button.transform.SetParent(image.transform);
                    }
                    else
                    {
                        button = Instantiate(Resources.Load<GameObject>("Prefabs/ButtonUpGrade"));
                        button.transform.SetParent(image.transform);
                        button.transform.GetChild(0).GetComponent<Text>().text =
                            "Увеличить настильность (повреждение +1): 2000 ru";
                        button.transform.GetChild(1).GetComponent<RawImage>().texture =
                            (Texture2D)Resources.Load("Sprites/Upgrade/WeaponUpGradeDamage");
                        button.transform.SetParent(image.transform);
                    }
                }
            }
        }

        // Unloading moves the loaded rounds, SlotSubject.Cartridge, into ammunition in the
        // backpack. A backpack entry whose NameSubject equals the weapon's CartridgeType receives
        // them; for example, 30 loaded rounds and a matching pile of 20 give 50.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Разрядить")
        {
            for (int i = 0; i < 20; i++)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                    Inventory._currentSubject.CartridgeType)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack +
                        CharacterMotion.SlotSubject
                                                          .Cartridge;
                    // Besides SlotSubject, the weapon where it is kept, backpack slot or
                    // WeaponChar, is also set to 0 rounds. Other slot codes empty SlotSubject
                    // only.
                    CharacterMotion.SlotSubject.Cartridge = 0;
                    if (CharacterMotion.SlotEquipment >= 0)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                            .Cartridge = 0;
                    }

                    if (CharacterMotion.SlotEquipment == -2)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                    }

                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                    Inventory.SoundMenu.Play();

                    Inventory._currentSubject = new EmptySlotItem();

                    Destroy(GameObject.Find("InventoryInformation"));

                    // RefreshInventoryView runs here and again at the end of OnPointerDown, so the
                    // backpack counts are redrawn twice on this path.
                    RefreshInventoryView();
                    break;
                }
            }

            // No matching ammunition pile exists, so a new ammunition item is created in the first
            // slot named "None".
            if (Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 20; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None" ||
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] == null)
                    {
                        // ChooseCartridgeSubject replaces CharacterMotion.SlotSubject with a new
                        // ammunition item of Stack 0. From here on, SlotSubject is the ammunition,
                        // so the round count below is read from the stored weapon instead.
                        // Example: weapon in slot 4 with Cartridge 30 and slot 7 free gives slot 7
                        // a pile of 30 and slot 4 Cartridge 0.
                        ChooseCartridgeSubject();
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = CharacterMotion.SlotSubject;
                        CharacterMotion.SlotSubject.Cartridge = 0;
                        if (CharacterMotion.SlotEquipment >= 0)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack = Data
                                                                                                          .CharacterD[
                                                                                                              CharacterMotion
                                                                                                                  ._curCharacter]
                                                                                                          .CharBackpack[
                                                                                                              i]
                                                                                                          .Stack +
                                                                                                      Data.CharacterD[
                                                                                                              CharacterMotion
                                                                                                                  ._curCharacter]
                                                                                                          .CharBackpack[
                                                                                                              CharacterMotion
                                                                                                                  .SlotEquipment]
                                                                                                          .Cartridge;
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion
                                                                                            .SlotEquipment]
                                .Cartridge = 0;
                        }

                        // For the equipped weapon (-2), the rounds come from WeaponChar.Cartridge,
                        // which is then set to 0.
                        if (CharacterMotion.SlotEquipment == -2)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack =
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i]
                                                                  .Stack +
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge;
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                        }

                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();

                        Inventory._currentSubject = new EmptySlotItem();

                        Destroy(GameObject.Find("InventoryInformation"));

                        RefreshInventoryView();
                        break;
                    }
                }
            }

            // Reached only when neither a matching pile nor a free slot existed. The weapon keeps
            // its rounds.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                Inventory.MessagePanel("В рюкзаке недостаточно места.");
            }
        }

        // Container upgrade: 10000 is checked and deducted. It applies to the worn suit (-1) or to
        // a backpack item (0 or more). ArtContainer grows by one, and SingModification marks the
        // item so the redraws show the UG overlay.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text == "Установить контейнер для артефактов: 10000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 10000)
            {
                if (CharacterMotion.SlotEquipment == -1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer++;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .ArtContainer++;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                // The price is deducted after the slot-specific changes, whatever slot code is
                // set.
                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 10000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            // The description panel is closed whether or not the purchase succeeded, so a failed
            // purchase also closes the upgrade list.
            Destroy(GameObject.Find("InventoryInformation"));
        }

        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Заменить материалы и элементы на облегченные аналоги (вес -1 кг): 6000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 6000)
            {
                if (CharacterMotion.SlotEquipment == -1)
                {
                    // WeightUpGrade goes from 0 to -1, a one-unit cut matching the "-1 кг" label,
                    // and the button offering it no longer appears.
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.WeightUpGrade--;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .WeightUpGrade--;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 6000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Установить кевларовые пластины (защита +8): 6000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 6000)
            {
                if (CharacterMotion.SlotEquipment == -1)
                {
                    // UpGrade is set to 8, not increased by 8, so a repeated purchase would not
                    // stack.
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.UpGrade = 8;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .UpGrade = 8;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 6000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        // Sight upgrade for the equipped weapon (-2) or a backpack item. Besides SightInstallation
        // and SingModification, the picture is replaced with TextureSubjectSniper.
        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Установить улучшенный прицел (дальность +1): 8000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 8000)
            {
                if (CharacterMotion.SlotEquipment == -2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation = true;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject =
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubjectSniper;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SightInstallation = true;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .TextureSubject = Data
                                          .CharacterD[CharacterMotion
                                                          ._curCharacter]
                                          .CharBackpack[
                                              CharacterMotion
                                                  .SlotEquipment]
                                          .TextureSubjectSniper;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 8000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Заменить материалы и элементы на облегченные аналоги (вес -0.5 кг): 6000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 6000)
            {
                if (CharacterMotion.SlotEquipment == -2)
                {
                    // WeightUpGrade is a fractional value here, 0 becoming -0.5. Any non-zero
                    // value hides both weight buttons afterwards.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.WeightUpGrade -= 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .WeightUpGrade -= 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 6000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Заменить материалы и элементы на облегченные аналоги (вес -0.2 кг): 1500 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 1500)
            {
                if (CharacterMotion.SlotEquipment == -2)
                {
                    // The smaller cut for light weapons: WeightUpGrade goes from 0 to -0.2 for
                    // 1500.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.WeightUpGrade -= 0.2f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .WeightUpGrade -= 0.2f;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 1500;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Увеличить настильность (повреждение +2): 8000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 8000)
            {
                if (CharacterMotion.SlotEquipment == -2)
                {
                    // UpGrade is set to 2, the value named in the label, and marks the weapon as
                    // modified.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.UpGrade = 2;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .UpGrade = 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 8000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        if (gameObject.transform.GetChild(0).GetComponent<Text>().text ==
            "Увеличить настильность (повреждение +1): 2000 ru")
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 2000)
            {
                if (CharacterMotion.SlotEquipment == -2)
                {
                    // The light-weapon damage upgrade sets UpGrade to 1 for 2000.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.UpGrade = 1;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                }

                if ((CharacterMotion.SlotEquipment) >= 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .UpGrade = 1;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[CharacterMotion.SlotEquipment]
                        .SingModification = true;
                }

                Data.CharacterD[CharacterMotion._curCharacter].Cash =
                    Data.CharacterD[CharacterMotion._curCharacter].Cash - 2000;
            }

            else
            {
                Inventory.MessagePanel("Недостаточно денег.");
            }

            Destroy(GameObject.Find("InventoryInformation"));
        }

        // Runs after every press, including presses that matched no branch, so the player's panel
        // matches Data once this handler returns.
        RefreshInventoryView();
    }


    /// <summary>
    /// Redraws the player's inventory screen from Data.CharacterD[CharacterMotion._curCharacter]:
    /// portrait, name, cash, equipment slots, the four artifact containers with their radiation
    /// warning, weight figures, the 20 backpack cells and the health icons. It only reads Data,
    /// apart from the Inventory weight calls.
    /// </summary>
    public static void RefreshInventoryView()
    {
        var nameAndImageGg_ = GameObject.Find("NameAndImageGG");

        var nameAndImageGg = nameAndImageGg_.GetComponent<RectTransform>();
        // The portrait comes from the worn suit's IconCharacter, so equipping or dropping a suit
        // changes the portrait.
        nameAndImageGg.transform.GetChild(1).GetComponent<RawImage>().texture =
            Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter;
        var infOfGG_ = GameObject.Find("InfOfGG");

        var infOfGG = infOfGG_.GetComponent<RectTransform>();
        infOfGG.transform.GetChild(0).GetComponent<Text>().text =
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name;
        // Cash is shown as a whole number followed by " Ru".
        infOfGG.transform.GetChild(1).GetComponent<Text>().text =
            Data.CharacterD[CharacterMotion._curCharacter].Cash + " Ru";
        // A filled suit slot shows its picture, and child 1 is an overlay: UG when
        // SingModification is set, otherwise the plain Slot128 frame.
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject != "None")
        {
            GameObject.Find("SuitGG").transform.GetChild(0).GetComponent<RawImage>().texture =
                Data.CharacterD[CharacterMotion._curCharacter].SuitChar.TextureSubject;
            if (!Data.CharacterD[CharacterMotion._curCharacter].SuitChar.SingModification)
            {
                GameObject.Find("SuitGG").GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>()
                    .texture =
                    (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            else
                GameObject.Find("SuitGG").GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>()
                    .texture =
                    (Texture2D)Resources.Load("Sprites/Upgrade/UG");
        }

        else
            GameObject.Find("SuitGG").transform.GetChild(0).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.NameSubject != "None")
        {
            GameObject.Find("WeaponGG").transform.GetChild(0).GetComponent<RawImage>().texture =
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject;
            if (!Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification)
            {
                GameObject.Find("WeaponGG").GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>()
                    .texture =
                    (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            else
                GameObject.Find("WeaponGG").GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>()
                    .texture =
                    (Texture2D)Resources.Load("Sprites/Upgrade/UG");
        }

        else
        {
            // An empty weapon slot resets both the picture and the overlay to the plain frame.
            GameObject.Find("WeaponGG").transform.GetChild(0).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            GameObject.Find("WeaponGG").GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RawImage>()
                .texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        }

        // ArtPanelGG has four children, one per container. Child n shows the usable ArtSlot frame
        // when the suit has more than n containers, otherwise unusedSlot; for example,
        // ArtContainer 2 shows children 0 and 1 as usable and 2 and 3 as unused.
        GameObject gameObject = GameObject.Find("ArtPanelGG");
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer >= 1)
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot");
        }

        else
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/unusedSlot");
        }

        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer >= 2)
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot");
        }

        else
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/unusedSlot");
        }

        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer >= 3)
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot");
        }

        else
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(2).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/unusedSlot");
        }

        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer >= 4)
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(3).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/ArtSlot");
        }

        else
        {
            gameObject.GetComponent<RectTransform>().transform.GetChild(3).GetComponent<RectTransform>()
                      .GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/unusedSlot");
        }

        // radMod collects whether any container holds an artifact the suit does not cover, so only
        // one message is shown for all four.
        bool radMod = false;
        gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().texture =
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].TextureSubject;
        // Container k counts as unprotected when the suit has k or fewer containers and the slot
        // holds an item named other than "None", empty or null; for k = 0 this reads ArtContainer
        // == 0. Example: ArtContainer 2 with an item in ArtContainers[2] gives 2 <= 2, a red tint
        // and the radiation label, while ArtContainers[1] gives 2 <= 1 and normal display.
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer == 0 &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].NameSubject != "None" &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].NameSubject != string.Empty &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].NameSubject != null)
        {
            gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(0.5f, 0.2f, 0.2f, 0.8f);
            gameObject.transform.GetChild(0).transform.GetChild(1).GetComponent<Text>().text = "радиация + 5";
            // The font size scales with screen height: 1080 / 56 gives 19 in integer division.
            gameObject.transform.GetChild(0).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
            radMod = true;
        }

        else
        {
            // White with full alpha restores the normal look, undoing a red tint left by an
            // earlier refresh.
            gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(1f, 1f, 1f, 1f);
            gameObject.transform.GetChild(0).transform.GetChild(1).GetComponent<Text>().text = string.Empty;
            gameObject.transform.GetChild(0).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
        }

        gameObject.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().texture =
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].TextureSubject;
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer <= 1 &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].NameSubject != "None" &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].NameSubject != string.Empty &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].NameSubject != null)
        {
            gameObject.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(0.5f, 0.2f, 0.2f, 0.8f);
            gameObject.transform.GetChild(1).transform.GetChild(1).GetComponent<Text>().text = "радиация + 5";
            gameObject.transform.GetChild(1).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
            radMod = true;
        }

        else
        {
            gameObject.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(1f, 1f, 1f, 1f);
            gameObject.transform.GetChild(1).transform.GetChild(1).GetComponent<Text>().text = string.Empty;
            gameObject.transform.GetChild(1).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
        }

        gameObject.transform.GetChild(2).transform.GetChild(0).GetComponent<RawImage>().texture =
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].TextureSubject;
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer <= 2 &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].NameSubject != "None" &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].NameSubject != string.Empty &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].NameSubject != null)
        {
            gameObject.transform.GetChild(2).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(0.5f, 0.2f, 0.2f, 0.8f);
            gameObject.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = "радиация + 5";
            gameObject.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
            radMod = true;
        }

        else
        {
            gameObject.transform.GetChild(2).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(1f, 1f, 1f, 1f);
            gameObject.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = string.Empty;
            gameObject.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
        }

        gameObject.transform.GetChild(3).transform.GetChild(0).GetComponent<RawImage>().texture =
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].TextureSubject;
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer <= 3 &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].NameSubject != "None" &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].NameSubject != string.Empty &&
            Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].NameSubject != null)
        {
            gameObject.transform.GetChild(3).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(0.5f, 0.2f, 0.2f, 0.8f);
            gameObject.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().text = "радиация + 5";
            gameObject.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
            radMod = true;
        }

        else
        {
            gameObject.transform.GetChild(3).transform.GetChild(0).GetComponent<RawImage>().color =
                new Color(1f, 1f, 1f, 1f);
            gameObject.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().text = string.Empty;
            gameObject.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 56;
        }

        if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject != "None")
        {
            GameObject.Find("DetectorGG").transform.GetChild(0).GetComponent<RawImage>().texture =
                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TextureSubject;
        }

        else
        {
            GameObject.Find("DetectorGG").transform.GetChild(0).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        }


        // The warning appears on every refresh while any unprotected artifact remains, not only
        // once.
        if (radMod)
        {
            Inventory.MessagePanel("Артефакт используется без контейнера! Радицация + 5.");
        }

        // These two Inventory calls run before the Inf labels are written, and those labels read
        // Inventory._CalcWeigh and _CurWeigh.
        Inventory.CalculateCurrentWeight();


        Inventory.UpdateWeightClass();

        var infStateForUM_ = GameObject.Find("Inf");

        var infStateForUM = infStateForUM_.GetComponent<RectTransform>();
        infStateForUM.transform.GetChild(0).GetComponent<Text>().text = "max ходов: " + Inventory._CalcWeigh;
        // The cast to int truncates the weight: 12.8 kg shows as 12.
        infStateForUM.transform.GetChild(1).GetComponent<Text>().text =
            "вес экипировки: " + (int)Inventory._CurWeigh + " кг";

        // ItamPanel must have at least 20 children, one per backpack slot, in slot order. Child i
        // shows CharBackpack[i].
        gameObject = GameObject.Find("ItamPanel");
        for (int i = 0; i < 20; i++)
        {
            gameObject.transform.GetChild(i).transform.GetChild(0).GetComponent<RawImage>().texture =
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
            // SetNativeSize sizes the image to its texture's pixel size, so item pictures keep
            // their own proportions.
            gameObject.transform.GetChild(i).transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            gameObject.transform.GetChild(i).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text =
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack.ToString();
            // The pile count is hidden for single items, Stack 1 or less, except ammunition
            // (TypeSubject.Catridge), whose count shows even at 1 or 0.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack <= 1 &&
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj !=
                ItemData.TypeSubject.Catridge)
            {
                gameObject.transform.GetChild(i).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text =
                    string.Empty;
            }
            // The overlay offset comes from screen height: 1080 gives (45, -60). Weapons use (67,
            // -36), because integer division turns 1080 / 16 = 67.5 into 67.
            gameObject.transform.GetChild(i).transform.GetChild(0).transform.GetChild(1).transform.localPosition =
                new Vector3(Screen.height / 24, -Screen.height / 18);
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj ==
                ItemData.TypeSubject.Weapon)
            {
                gameObject.transform.GetChild(i).transform.GetChild(0).transform.GetChild(1).transform.localPosition =
                    new Vector3(Screen.height / 16, -Screen.height / 30);
            }

            // Modified items get the UG overlay, and others get Slot128, so the marker follows
            // SingModification set by the upgrade purchases.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].SingModification)
            {
                gameObject.transform.GetChild(i).transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>()
                    .texture =
                    (Texture2D)Resources.Load("Sprites/Upgrade/UG");
            }

            else
            {
                gameObject.transform.GetChild(i).transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>()
                    .texture =
                    (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }
        }


        var infOfState_ = GameObject.Find("InfState");

        var infOfState = infOfState_.GetComponent<RectTransform>();
        // Health is truncated to a whole number for display.
        infOfState.transform.GetChild(0).GetComponent<Text>().text =
            "HP : " + (int)Data.CharacterD[CharacterMotion._curCharacter].CurHealth;
        // A positive bleeding value switches the icon to its red version and shows the number; at
        // 0 or below, the plain icon shows without a number.
        if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0)
        {
            infOfState.transform.GetChild(1).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/IconGUI/BleedingRed");
            infOfState.transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().text =
                Data.CharacterD[CharacterMotion._curCharacter].Bleeding.ToString();
        }

        else
        {
            infOfState.transform.GetChild(1).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/IconGUI/Bleeding");
            infOfState.transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().text = string.Empty;
        }

        // The same rule for DiseaseXRay: red icon and number above 0, plain icon otherwise.
        if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0)
        {
            infOfState.transform.GetChild(2).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/IconGUI/xRayRed");
            infOfState.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text =
                Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay.ToString();
        }

        else
        {
            infOfState.transform.GetChild(2).GetComponent<RawImage>().texture =
                (Texture2D)Resources.Load("Sprites/IconGUI/xRayNew");
            infOfState.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = string.Empty;
        }
    }

    /// <summary>
    /// Redraws the counterpart side of an open exchange screen from the CharacterMotion panel
    /// flags: another character's 20-slot backpack, a dealer's 25 goods, a point's 20-slot cache,
    /// or a single reward. Slot objects are named "CAEquipmentBackpack" plus an index, and each
    /// gets that index in NewChoiseSubjectCA.slotID.
    /// </summary>
    public static void ContrUpdate()
    {
        if (CharacterMotion.NPSPanel)
        {
            GameObject contrPanel = GameObject.Find("ContragentPanel");
            contrPanel.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().texture =
                Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.IconCharacter;
            // A character who is not alive is shown with the suit's IconCharacterDead, which
            // overwrites the living portrait set just above.
            if (!Data.CharacterD[Inventory._currentCharacterNumber].Life)
            {
                contrPanel.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().texture =
                    Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.IconCharacterDead;
            }

            contrPanel = GameObject.Find("InfOfCA");
            contrPanel.transform.GetChild(0).GetComponent<Text>().text =
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name;
            contrPanel.transform.GetChild(1).GetComponent<Text>().text =
                Data.CharacterD[Inventory._currentCharacterNumber].Cash + " Ru";

            for (int i = 0; i < 20; i++)
            {
                contrPanel = GameObject.Find("CAEquipmentBackpack" + i);
                contrPanel.GetComponent<NewChoiseSubjectCA>().slotID = i;
                contrPanel.transform.GetChild(0).GetComponent<RawImage>().texture =
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TextureSubject;
                contrPanel.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
                // GetComponentInChildren<Text> returns the first Text in the slot's hierarchy.
                // Appending string.Empty turns the Stack number into text.
                contrPanel.transform.GetComponentInChildren<Text>().text =
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack + string.Empty;

                // As on the player's side, counts of 1 or less are hidden except for ammunition.
                if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack <= 1 &&
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj !=
                    ItemData.TypeSubject.Catridge)
                {
                    contrPanel.transform.GetComponentInChildren<Text>().text = string.Empty;
                }

                contrPanel.transform.GetComponentInChildren<Text>().fontSize =
                    Screen.height / 28;
                // The count label is placed at Inventory._posY10 and _posY32, and the overlay at
                // the same height-based offsets as on the player's side.
                contrPanel.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(
                    Inventory._posY10,
                    Inventory._posY32);
                contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                    new Vector3(Screen.height / 24, -Screen.height / 18);
                if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj ==
                    ItemData.TypeSubject.Weapon)
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                        new Vector3(Screen.height / 16,
                                    -Screen.height / 30);
                }

                if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].SingModification)
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/UG");
                }

                else
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }
            }
        }


        // The dealer is Data.Dealers[DealerInt] of the current point. Its goods are read from row
        // GameSettings.Matrix[player TypeChInt, point ControlInt] of Product, columns 0 to 24, so
        // 25 CAEquipmentBackpack objects must exist.
        if (CharacterMotion.DealerPanel)
        {
            GameObject contrPanel = GameObject.Find("ContragentPanel");
            contrPanel.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().texture =
                Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].ImageChar;
            contrPanel = GameObject.Find("InfOfCA");
            contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<Text>().text =
                Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].NameDealer;
            // The dealer's cash line is left blank, and the dealer goods below show no stack
            // counts.
            contrPanel.GetComponent<RectTransform>().transform.GetChild(1).GetComponent<Text>().text = string.Empty;

            for (int i = 0; i < 25; i++)
            {
                contrPanel = GameObject.Find("CAEquipmentBackpack" + i);
                contrPanel.GetComponent<NewChoiseSubjectCA>().slotID = i;
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().texture =
                    Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt]
                        .Product[
                            GameSettings.Matrix[
                                Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                                Data.Points[Inventory._CurrentPoint[0]]
                                    .ControlInt],
                            i].TextureSubject;
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>()
                    .SetNativeSize();
                contrPanel.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().text =
                    string.Empty;
                contrPanel.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().fontSize =
                    Screen.height / 28;
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>()
                    .transform.GetChild(0).localPosition = new Vector3(
                    Inventory._posY10,
                    Inventory._posY32);
                contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                    new Vector3(Screen.height / 24, -Screen.height / 18);
                if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt]
                        .Product[
                            GameSettings.Matrix[
                                Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                                Data.Points[Inventory._CurrentPoint[0]]
                                    .ControlInt],
                            i].TypeSubj ==
                    ItemData.TypeSubject.Weapon)
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                        new Vector3(Screen.height / 16,
                                    -Screen.height / 30);
                }

                if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt]
                        .Product[
                            GameSettings.Matrix[
                                Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                                Data.Points[Inventory._CurrentPoint[0]]
                                    .ControlInt],
                            i].SingModification)
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/UG");
                }

                else
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }
            }
        }

        // Cache slots show Data.Points[Inventory._CurrentPoint[0]].Cache with the same count,
        // offset and overlay rules as a character's backpack.
        if (CharacterMotion.CachePanel)
        {
            GameObject contrPanel = GameObject.Find("ContragentPanel");

            for (int i = 0; i < 20; i++)
            {
                contrPanel = GameObject.Find("CAEquipmentBackpack" + i);
                contrPanel.GetComponent<NewChoiseSubjectCA>().slotID = i;
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().texture =
                    Data.Points[Inventory._CurrentPoint[0]].Cache[i].TextureSubject;
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>()
                    .SetNativeSize();
                contrPanel.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().text =
                    Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack.ToString();
                if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack <= 1 &&
                    Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj !=
                    ItemData.TypeSubject.Catridge)
                {
                    contrPanel.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().text =
                        string.Empty;
                }

                contrPanel.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().fontSize =
                    Screen.height / 28;
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>()
                    .transform.GetChild(0).localPosition = new Vector3(
                    Inventory._posY10,
                    Inventory._posY32);
                contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                    new Vector3(Screen.height / 24, -Screen.height / 18);
                if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj ==
                    ItemData.TypeSubject.Weapon)
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                        new Vector3(Screen.height / 16,
                                    -Screen.height / 30);
                }

                if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].SingModification)
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/Upgrade/UG");
                }

                else
                {
                    contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                        (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }
            }
        }

        // Only slot 0 is drawn, from Inventory._currentSubject. After a take, that selection is an
        // EmptySlotItem, so the slot then shows the empty item.
        if (CharacterMotion.RewardPanel)
        {
            GameObject contrPanel = GameObject.Find("ContragentPanel");
            contrPanel = GameObject.Find("CAEquipmentBackpack0");
            contrPanel.GetComponent<NewChoiseSubjectCA>().slotID = 0;
            contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>().texture =
                Inventory._currentSubject.TextureSubject;
            contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RawImage>()
                      .SetNativeSize();
            contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform
                      .GetChild(0).GetComponent<Text>().text = string.Empty;
            // The count label is cleared first and filled only when Stack is above 1; unlike the
            // backpacks, ammunition gets no exception here.
            if (Inventory._currentSubject.Stack > 1)
            {
                contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>()
                          .transform.GetChild(0).GetComponent<Text>().text =
                    Inventory._currentSubject.Stack.ToString();
            }

            contrPanel.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().fontSize =
                Screen.height / 28;
            contrPanel.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>()
                      .transform.GetChild(0).localPosition = new Vector3(Inventory._posY10, Inventory._posY32);
            contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                new Vector3(Screen.height / 24, -Screen.height / 18);
            if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
            {
                contrPanel.transform.GetChild(0).transform.GetChild(1).localPosition =
                    new Vector3(Screen.height / 16, -Screen.height / 30);
            }

            if (Inventory._currentSubject.SingModification)
            {
                contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                    (Texture2D)Resources.Load("Sprites/Upgrade/UG");
            }

            else
                contrPanel.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture =
                    (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        }
    }

    /// <summary>
    /// Sets CharacterMotion.SlotSubject to a new ammunition item matching
    /// Inventory._currentSubject.CartridgeType. The strings must match CartridgeType values
    /// character for character. With no match, SlotSubject keeps its previous object, and only its
    /// Stack is set to 0.
    /// </summary>
    public static void ChooseCartridgeSubject()
    {
        if (Inventory._currentSubject.CartridgeType == "9х18 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge9x18();
        }

        if (Inventory._currentSubject.CartridgeType == "12х70 дробь")
        {
            CharacterMotion.SlotSubject = new Cartridge12x70();
        }

        if (Inventory._currentSubject.CartridgeType == "9х19 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge9x19();
        }

        if (Inventory._currentSubject.CartridgeType == ".45 АСР")
        {
            CharacterMotion.SlotSubject = new Cartridge45ACP();
        }

        if (Inventory._currentSubject.CartridgeType == "5,45x39 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge_5_45x39();
        }

        if (Inventory._currentSubject.CartridgeType == "9х39 мм СП-5")
        {
            CharacterMotion.SlotSubject = new Cartridge_9x39_sp5();
        }

        if (Inventory._currentSubject.CartridgeType == "5,56x45 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge_5_56x45();
        }

        if (Inventory._currentSubject.CartridgeType == "7,62x54 мм 7H1")
        {
            CharacterMotion.SlotSubject = new Cartridge_7_62x54();
        }

        if (Inventory._currentSubject.CartridgeType == "Аккумуляторы")
        {
            CharacterMotion.SlotSubject = new GausAccumulator();
        }

        // Stack 0 lets the caller add the weapon's Cartridge count as the whole pile size; for
        // example, 0 plus 30 unloaded rounds gives a pile of 30.
        CharacterMotion.SlotSubject.Stack = 0;
    }
}
