/*
 * On a pointer press, either stores a pending reward or leaves the counterparty view. With
 * RewardPanel set and a named reward, the item goes to the current character's first empty
 * backpack slot, or else to the first empty cache slot of the current point. If both are full, a
 * warning is shown. Otherwise NewEquipmentPanel is destroyed, the interface curtains are switched,
 * fire availability is recomputed and every panel flag is cleared.
 */
using System;
#pragma warning disable IDE0051
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
/// <summary>
/// По нажатию осуществляется переход к панели снаряжения с выходом из "лутания"
/// </summary>
public class EquipmentQuit : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData) {
        // Finished tasks are removed on every press, before either branch runs.
        Methods.RemoveFinishedTasks();
        //Если наградаGetBounty
        if (CharacterMotion.RewardPanel && Inventory._RewardSubject.NameSubject != "None") {
            //Передача в рюкзак
            for (int i = 0; i < 20; i++) {
                // The reward goes into the lowest-index slot named "None". The break stops after
                // one placement, so the reward is never copied twice.
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None") {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Inventory._RewardSubject;
                    Inventory._RewardSubject = new EmptySlotItem();
                    Inventory._currentSubject = new EmptySlotItem();
                    Inventory.MessagePanel("Предмет перемещен в рюкзак");
                    SubjectAct.ContrUpdate();
                    SubjectAct.RefreshInventoryView();
                    break;
                }
            }
            //Передача в тайник
            if (Inventory._RewardSubject.NameSubject != "None" && Inventory._CurrentPoint.Count > 0) {
                for (int i = 0; i < 20; i++) {
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == "None") {
                        Data.Points[Inventory._CurrentPoint[0]].Cache[i] = Inventory._RewardSubject;
                        Inventory._RewardSubject = new EmptySlotItem();
                        Inventory._currentSubject = new EmptySlotItem();
                        Inventory.MessagePanel("Предмет перемещен в тайник на точке: " + Data.Points[Inventory._CurrentPoint[0]].namePoint);
                        SubjectAct.ContrUpdate();
                        SubjectAct.RefreshInventoryView();
                        break;
                    }
                }
            }
            // If both stores were full, the reward stays pending and the panel stays open, because
            // the closing branch is not reached.
            if (Inventory._RewardSubject.NameSubject != "None") {
                Inventory.MessagePanel("В рюкзаке нет места! Необходимо освободить место для полученного предмета");
            }
        }
        else {
            // Closing first restores the equipment view: equipment, character icon and state
            // curtains on, inventory curtain off.
            Destroy(GameObject.Find("NewEquipmentPanel"));
            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_open");
            Inventory.SoundMenu.Play();
            Inventory._Equipment = true;
            Inventory._CurtainGUIEquipment.SetActive(true);
            Inventory._CurtainIconCharacterU.SetActive(true);
            Inventory._CurtainState.SetActive(true);
            Inventory._CurtainInventory.SetActive(false);
            Inventory._currentSubject = Data._NoneSubject;
            // Range is the weapon range plus 1 when a sight is installed, so range 3 becomes 4.
            // Firing is allowed when a target unit is listed and _DistansMove is below that range;
            // for example, distance 3 against range 4 enables it.
            Inventory._Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation) Inventory._Range += 1;
            if (Inventory._CurrentCharUnit.Count > 0 && CharacterMotion._DistansMove < Inventory._Range)
                Inventory._fireButton = true;
            else Inventory._fireButton = false;
            // For dealer, cache, repair or reward panels, the equipment view set above is replaced
            // by the point information view, with a second sound and point tasks reassigned.
            if (CharacterMotion.DealerPanel || CharacterMotion.CachePanel || CharacterMotion.RepairPanel || CharacterMotion.RewardPanel) {
                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
                Inventory.SoundMenu.Play();
                if (CharacterMotion.PointInform != null) {
                    CharacterMotion.PointInform.SetActive(false);
                }
                Methods.AssignPointTasks();
                Inventory._Equipment = false;
                Inventory._PointInformation = true;
                Inventory._PointInf = true;
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
                Inventory._CurtainState.SetActive(false);
                Inventory._CurtainInventory.SetActive(true);
                Inventory._currentSubject = Data._NoneSubject;
            }

            // All six panel flags are cleared, whichever panel was open.
            CharacterMotion.CApanel = false;
            CharacterMotion.NPSPanel = false;
            CharacterMotion.DealerPanel = false;
            CharacterMotion.CachePanel = false;
            CharacterMotion.RepairPanel = false;
            CharacterMotion.RewardPanel = false;
        }
    }
}
