/*
 * Rebuilds item objects held in shared static game data so that each slot holds an instance of the
 * class that matches its NameSubject text. Selected per-item values are copied back afterwards,
 * because a fresh instance would otherwise lose them. Character equipment and backpacks, the Cache
 * arrays of map points, and the item shown in CharacterMotion.SlotSubject all go through the same
 * pattern: read values, run a long series of independent name tests that each may assign a new
 * object, then write the saved values onto whatever object ended up in the slot.
 * PrepareLootFromEquipment instead copies a non-zero character's equipped detector and weapon into
 * backpack slots 1 and 0 with random State values. Nothing is stored in the class itself; every
 * method reads and writes Data, Inventory and CharacterMotion directly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Static class with no fields. Every piece of state it changes lives in Data, Inventory and
/// CharacterMotion, so what a call does depends only on what those hold at that moment. Calling a
/// method again on unchanged data gives new objects to the slots whose names still match, and
/// reapplies the same values.
/// </summary>
public static class InventoryRefresher
{
    /// <summary>
    /// For each character, swaps the suit, weapon, art-container entries, detector and backpack
    /// entries for fresh instances chosen by their NameSubject text. Suit, weapon and backpack
    /// entries have selected values saved before the swap and written back after it. Art containers
    /// and the detector are swapped with no values copied, so they come out with whatever the new
    /// class sets by default. Characters whose Life flag is false also get their marker sprite,
    /// sorting order and death sound changed.
    /// </summary>
    public static void RefreshCharacters()
    {
        // Bounded by Count, so an empty list does nothing. Each character is handled completely
        // before the next one starts, and no step reads another character's data. A null entry, or
        // a null SuitChar, throws on the first property read below, before anything for that
        // character has been changed.
        for (int i = 0; i < Data.CharacterD.Count; i++)
        {
            // The snapshot is taken before any swap because the replacement object is built with
            // its own defaults. Reading these values after the swap would return the new object's
            // numbers, not the item's. Example: a suit at State 37 whose name hits a branch is
            // replaced by a new instance, and State is then set back to 37 further down.
            float state_1 = Data.CharacterD[i].SuitChar.State;
            int stack_1 = Data.CharacterD[i].SuitChar.Stack;
            // ArtContainer is kept for the suit here but is not saved for the equipped weapon, so
            // this is the only place a suit's ArtContainer value survives the swap in the
            // equipment part of the loop.
            int artContainer_1 = Data.CharacterD[i].SuitChar.ArtContainer;
            float weightUpGrade_1 = Data.CharacterD[i].SuitChar.WeightUpGrade;
            float upGrade_1 = Data.CharacterD[i].SuitChar.UpGrade;
            // Six suit values are saved: State, Stack, ArtContainer, WeightUpGrade, UpGrade and
            // SingModification. The suit's SightInstallation, Cartridge and TextureSubject are not
            // saved, so after a swap they hold whatever the new class assigns.
            bool singUpgrade_1 = Data.CharacterD[i].SuitChar.SingModification;

            // An empty suit slot becomes DefaultSuit, not the EmptySlotItem used for empty weapon,
            // backpack and cache slots. The test is string equality, so a null NameSubject matches
            // neither literal, no exception occurs, and the object passes through every later test
            // as well.
            if (Data.CharacterD[i].SuitChar.NameSubject == "None" || Data.CharacterD[i].SuitChar.NameSubject == string.Empty)
            {
                // The chain is made of separate if statements, not else-if. Every test after this
                // one therefore reads the NameSubject of the DefaultSuit just stored, and that
                // object would be replaced again if its own name equalled a later literal.
                Data.CharacterD[i].SuitChar = new DefaultSuit();
            }
            // String comparison here is ordinal and case-sensitive. A stored name with an extra
            // space, different letter case or a different character form matches no branch, and
            // the existing suit object is kept as it is.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Эколог СПП99")
            {
                Data.CharacterD[i].SuitChar = new EcologSuit();
            }
            // Example trace: a suit stored under this literal becomes a new EcologGreenSuit. The
            // tests from here down then compare EcologGreenSuit's own NameSubject, not the stored
            // text, and the saved State and other values are applied to it after the chain.
            if (Data.CharacterD[i].SuitChar.NameSubject == "СПП99м")
            {
                Data.CharacterD[i].SuitChar = new EcologGreenSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Свитер")
            {
                Data.CharacterD[i].SuitChar = new SweaterSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Тряпье зомби")
            {
                Data.CharacterD[i].SuitChar = new ZombieRagsSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Тряпье снорка")
            {
                Data.CharacterD[i].SuitChar = new SnorkRagsSuit();
            }
            // Two spellings lead to LeatherJacket, so data holding either form ends up as the same
            // class. After the swap the name is whatever LeatherJacket carries, and that is the
            // name a later refresh will compare.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Кожанная куртка" || Data.CharacterD[i].SuitChar.NameSubject == "Кожаная куртка")
            {
                Data.CharacterD[i].SuitChar = new LeatherJacket();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Аномальная куртка")
            {
                Data.CharacterD[i].SuitChar = new AnomalousJacket();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бандитская куртка")
            {
                Data.CharacterD[i].SuitChar = new BanditJacket();
            }
            // This cloak accepts only this one spelling, unlike the jacket branch above, which
            // accepts two. A stored name in the other spelling pattern reaches no branch and keeps
            // its current object.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Кожанный плащ")
            {
                Data.CharacterD[i].SuitChar = new LeatherCloak();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бандитский комбинезон")
            {
                Data.CharacterD[i].SuitChar = new BanditVeteranSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон наемника")
            {
                Data.CharacterD[i].SuitChar = new MercenarySuit();
            }
            // In a regular C# string literal, two apostrophes are simply two apostrophe characters
            // and not an escape. The stored name must contain that exact doubled pair. A name with
            // a single apostrophe, or with double-quote marks, will not match.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон ''Закат''")
            {
                Data.CharacterD[i].SuitChar = new SunsetSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет 6Б5")
            {
                Data.CharacterD[i].SuitChar = new ArmySuit();
            }
            // Two distinct names produce ArmorSuitOne. Once swapped, the object no longer shows
            // which of the two names it was stored under; both come out as the same class with the
            // same class-set name.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон Сталкера" || Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон Заря")
            {
                Data.CharacterD[i].SuitChar = new ArmorSuitOne();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет ЧН-1")
            {
                Data.CharacterD[i].SuitChar = new ChN1Vest();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет ЧН-2")
            {
                Data.CharacterD[i].SuitChar = new RadarSuit();
            }


            // The three vest tests each use a different literal, so any one name can equal at most
            // one of them. Their order only matters if a newly created object's own name equals a
            // literal tested later.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет ЧН-3а")
            {
                Data.CharacterD[i].SuitChar = new ChnThreeSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Универсальная защита")
            {
                Data.CharacterD[i].SuitChar = new UniversalProtectionSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Броня долга")
            {
                Data.CharacterD[i].SuitChar = new DutyArmorSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Ветер свободы")
            {
                Data.CharacterD[i].SuitChar = new WindOfFreedomSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Страж свободы")
            {
                Data.CharacterD[i].SuitChar = new GuardianOfFreedomSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон монолитовца")
            {
                Data.CharacterD[i].SuitChar = new MonolithSuit();
            }
            // Accepts the name both with and without the doubled-apostrophe quoting, and both
            // forms give BerylSuit. The next branch accepts only its quoted form.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронекостюм Берилл" || Data.CharacterD[i].SuitChar.NameSubject == "Бронекостюм ''Берилл''")
            {
                Data.CharacterD[i].SuitChar = new BerylSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронекостюм ''Булат''")
            {
                Data.CharacterD[i].SuitChar = new BulatSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон Сева")
            {
                Data.CharacterD[i].SuitChar = new SevaSuit();
            }
            // The guillemet characters are part of the literal. A stored name using straight
            // quotes, or the doubled-apostrophe style seen elsewhere, will not reach SevaDutySuit.
            // The shorter literal tested earlier for UniversalProtectionSuit does not catch this
            // longer name either, since equality is exact.
            if (Data.CharacterD[i].SuitChar.NameSubject == "ПСЗ-9Мд «Универсальная защита»")
            {
                Data.CharacterD[i].SuitChar = new SevaDutySuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Научный комбинезон «Свободы»")
            {
                Data.CharacterD[i].SuitChar = new SevaFreedomSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Научный костюм «Броня Монолита»")
            {
                Data.CharacterD[i].SuitChar = new SevaMonolithSuit();
            }
            // Exact equality, not a prefix match. The longer exoskeleton names tested right after
            // this one do not trigger ExoskeletonSuit, and each of them reaches only its own
            // class.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Экзоскелет")
            {
                Data.CharacterD[i].SuitChar = new ExoskeletonSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Экзоскелет Долга")
            {
                Data.CharacterD[i].SuitChar = new DutyExoskeletonSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Экзоскелет Свободы")
            {
                Data.CharacterD[i].SuitChar = new FreedomExoskeletonSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Экзоскелет Монолита")
            {
                Data.CharacterD[i].SuitChar = new MonolithExoskeletonSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Экзоскелет Наемников")
            {
                Data.CharacterD[i].SuitChar = new MercenaryExoskeletonSuit();
            }

            // Writes the snapshot onto whatever object now sits in SuitChar. When no branch
            // matched, that is the original object, and these assignments store back the values it
            // already had. When a branch did match, they overwrite the new instance's defaults.
            Data.CharacterD[i].SuitChar.State = state_1;
            Data.CharacterD[i].SuitChar.Stack = stack_1;
            Data.CharacterD[i].SuitChar.ArtContainer = artContainer_1;
            Data.CharacterD[i].SuitChar.WeightUpGrade = weightUpGrade_1;
            Data.CharacterD[i].SuitChar.UpGrade = upGrade_1;
            // SingModification is restored from singUpgrade_1. After this line the suit is
            // finished, and nothing later in the iteration touches SuitChar again.
            Data.CharacterD[i].SuitChar.SingModification = singUpgrade_1;

            // The weapon snapshot is taken here, before the Life check and before any weapon swap.
            // Seven values are kept, including SightInstallation and Cartridge, which the suit
            // snapshot does not have. A null WeaponChar throws on this line.
            float state = Data.CharacterD[i].WeaponChar.State;
            int stack = Data.CharacterD[i].WeaponChar.Stack;
            bool sightInstallation = Data.CharacterD[i].WeaponChar.SightInstallation;
            float weightUpGrade = Data.CharacterD[i].WeaponChar.WeightUpGrade;
            float upGrade = Data.CharacterD[i].WeaponChar.UpGrade;
            bool singUpgrade = Data.CharacterD[i].WeaponChar.SingModification;
            int cartridge = Data.CharacterD[i].WeaponChar.Cartridge;

            // Runs only when the Life flag is false. Nothing in this method resets the sprite,
            // sorting order or sound for living characters, so those keep whatever they had
            // before.
            if (!Data.CharacterD[i].Life)
            {
                // Resources.Load looks the path up inside a Resources folder and returns null when
                // no such sprite exists, which leaves the renderer with no sprite instead of
                // throwing. GetComponent is looked up separately on this line and the next. A
                // CharUnits object with no SpriteRenderer throws here.
                Data.CharacterD[i].CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dchar0");
                // The sorting order is set to the fixed value 6 at the same moment the sprite is
                // swapped. It is not taken from any other value in this method.
                Data.CharacterD[i].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 6;
                // The non-generic Load returns a UnityEngine.Object. Casting a null result to
                // AudioClip gives null without error, but an asset of another type at that path
                // would throw InvalidCastException.
                Data.CharacterD[i].AudioDeath = (AudioClip)Resources.Load("Sound/pda/paw_earth1");
            }


            // Empty weapon slots become EmptySlotItem, the same placeholder used for backpack and
            // cache slots. The weapon values saved above are still written onto that placeholder
            // after the chain.
            if (Data.CharacterD[i].WeaponChar.NameSubject == "None" || Data.CharacterD[i].WeaponChar.NameSubject == string.Empty)
            {
                // Because the chain continues after this line, the placeholder's own NameSubject
                // is what every later weapon test compares.
                Data.CharacterD[i].WeaponChar = new EmptySlotItem();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "ПМ")
            {
                Data.CharacterD[i].WeaponChar = new WeaponItem();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Walther P99")
            {
                Data.CharacterD[i].WeaponChar = new WaltherP99();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Кора 919")
            {
                Data.CharacterD[i].WeaponChar = new M1911A1();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Кольт сталкера")
            {
                Data.CharacterD[i].WeaponChar = new M1911A1unique();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "H&K USP.45 Compact")
            {
                Data.CharacterD[i].WeaponChar = new USP45Compact();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Обрез")
            {
                Data.CharacterD[i].WeaponChar = new Obres();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "МП5")
            {
                Data.CharacterD[i].WeaponChar = new MP5();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "ТОЗ 34")
            {
                Data.CharacterD[i].WeaponChar = new TOZ34();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "МР-135")
            {
                Data.CharacterD[i].WeaponChar = new MP135();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Бекас 12 М")
            {
                Data.CharacterD[i].WeaponChar = new Bekas12();
            }
            if(Data.CharacterD[i].WeaponChar.NameSubject == "Remington 870 Tactical")
            {
                Data.CharacterD[i].WeaponChar = new Remington870Tactical();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Бекас 12М Tactical")
            {
                Data.CharacterD[i].WeaponChar = new Bekas12Tactical();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Винчестер 1300")
            {
                Data.CharacterD[i].WeaponChar = new Winchester1300();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "SPAS-12")
            {
                Data.CharacterD[i].WeaponChar = new SPAS12();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АКС 74у")
            {
                Data.CharacterD[i].WeaponChar = new AKSy();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АК 74")
            {
                Data.CharacterD[i].WeaponChar = new AK74();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АК 74 Штурмовой")
            {
                Data.CharacterD[i].WeaponChar = new AK74Storm();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АН-94 Абакан")
            {
                Data.CharacterD[i].WeaponChar = new AN94();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "ОЦ-14 «Гроза»")
            {
                Data.CharacterD[i].WeaponChar = new OC14Storm();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "ВАЛ")
            {
                Data.CharacterD[i].WeaponChar = new Val();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Винторез")
            {
                Data.CharacterD[i].WeaponChar = new Vintores();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "FAMAS F1")
            {
                Data.CharacterD[i].WeaponChar = new FamasF1();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Enfield SA-80")
            {
                Data.CharacterD[i].WeaponChar = new EnfieldSa80Rifle();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "SIG 550")
            {
                Data.CharacterD[i].WeaponChar = new Sig550Rifle();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "LR-300ML")
            {
                Data.CharacterD[i].WeaponChar = new Lr300mlRifle();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "G36E")
            {
                Data.CharacterD[i].WeaponChar = new G36ERifle();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "СВУ")
            {
                Data.CharacterD[i].WeaponChar = new SvuRifle();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "СВД")
            {
                Data.CharacterD[i].WeaponChar = new SvdSniperRifle();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "РП-74")
            {
                Data.CharacterD[i].WeaponChar = new Rp74MachineGun();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "SCAR SSR-14")
            {
                Data.CharacterD[i].WeaponChar = new SCARSSR();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Гаусс пушка")
            {
                Data.CharacterD[i].WeaponChar = new GaussGun();
            }
            // This entry and the four after it appear only in the equipped-weapon chain. The
            // backpack, cache and SlotSubject weapon chains do not list them, so an item with one
            // of these names stored in any of those places keeps its existing object.
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Нога снорка")
            {
                Data.CharacterD[i].WeaponChar = new LegSnork();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Копыто плоти")
            {
                Data.CharacterD[i].WeaponChar = new WeaFlesh();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Клыки кабана")
            {
                Data.CharacterD[i].WeaponChar = new BoarTuskWeapon();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Клыки собаки")
            {
                Data.CharacterD[i].WeaponChar = new DogFangWeapon();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Клыки и когти псевдособаки")
            {
                Data.CharacterD[i].WeaponChar = new WeaPseudoDog();
            }

            // State and Stack are restored first, then SightInstallation, which must be set before
            // the following check reads it.
            Data.CharacterD[i].WeaponChar.State = state;
            Data.CharacterD[i].WeaponChar.Stack = stack;
            Data.CharacterD[i].WeaponChar.SightInstallation = sightInstallation;
            // A freshly created weapon starts from its class's texture, so the sniper texture is
            // applied again here whenever the saved SightInstallation is true. Example: a weapon
            // saved with the flag set gets a new instance, the flag is set true again, and
            // TextureSubject becomes TextureSubjectSniper. With the flag false, TextureSubject is
            // left as the class set it.
            if (Data.CharacterD[i].WeaponChar.SightInstallation)
            {
                Data.CharacterD[i].WeaponChar.TextureSubject = Data.CharacterD[i].WeaponChar.TextureSubjectSniper;
            }
            Data.CharacterD[i].WeaponChar.WeightUpGrade = weightUpGrade;
            Data.CharacterD[i].WeaponChar.UpGrade = upGrade;
            Data.CharacterD[i].WeaponChar.SingModification = singUpgrade;
            // Cartridge is restored last. The weapon's ArtContainer is neither saved nor restored,
            // so a swapped weapon keeps its class value for it.
            Data.CharacterD[i].WeaponChar.Cartridge = cartridge;


            // These are fixed values, not read from anywhere. They are applied to ArtChar below on
            // every refresh, whatever State and Stack it had before.
            float artState = 100;
            int artStack = 1;
            // Exactly four container slots are visited. ArtContainers must hold at least four
            // entries or an index exception is thrown, and none of the first four may be null,
            // because NameSubject is read with no null check.
            for (int j = 0; j < 4; j++)
            {
                // No snapshot is taken for container entries. A matched artefact is replaced by a
                // new instance with its class defaults, and its former State and other values are
                // dropped. An empty or None name becomes EmptySlotItem.
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "None" || Data.CharacterD[i].ArtContainers[j].NameSubject == string.Empty)
                {
                    // As in the other chains, the following tests then read the placeholder's
                    // name, so this slot is swapped again only if that name equals one of the
                    // artefact literals.
                    Data.CharacterD[i].ArtContainers[j] = new EmptySlotItem();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Выверт")
                {
                    Data.CharacterD[i].ArtContainers[j] = new VivertArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Грави")
                {
                    Data.CharacterD[i].ArtContainers[j] = new GravyArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Золотая рыбка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new GoldfishArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Кровь камня")
                {
                    Data.CharacterD[i].ArtContainers[j] = new StoneBloodArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Ломоть мяса")
                {
                    Data.CharacterD[i].ArtContainers[j] = new MeatChunkArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Душа")
                {
                    Data.CharacterD[i].ArtContainers[j] = new SoulArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Слизь")
                {
                    Data.CharacterD[i].ArtContainers[j] = new SlimeArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Слизняк")
                {
                    Data.CharacterD[i].ArtContainers[j] = new SlimerArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Слюда")
                {
                    Data.CharacterD[i].ArtContainers[j] = new MicaArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Бенгальский огонь")
                {
                    Data.CharacterD[i].ArtContainers[j] = new SparklerArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Вспышка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new FlashArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Лунный свет")
                {
                    Data.CharacterD[i].ArtContainers[j] = new MoonlightArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Батарейка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new BatteryArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Пустышка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new DummyArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Снежинка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new SnowflakeArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Медуза")
                {
                    Data.CharacterD[i].ArtContainers[j] = new JellyfishArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Каменный цветок")
                {
                    Data.CharacterD[i].ArtContainers[j] = new StoneFlowerArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Ночная звезда")
                {
                    Data.CharacterD[i].ArtContainers[j] = new NightStarArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Колючка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new ThornArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Кристальная колючка")
                {
                    Data.CharacterD[i].ArtContainers[j] = new CrystalThornArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Морской ёж")
                {
                    Data.CharacterD[i].ArtContainers[j] = new SeaUrchinArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Серый мох")
                {
                    Data.CharacterD[i].ArtContainers[j] = new GrayMossArtefact();
                }
                if (Data.CharacterD[i].ArtContainers[j].NameSubject == "Пузырь")
                {
                    Data.CharacterD[i].ArtContainers[j] = new BubbleArtefact();
                }
            }

            // ArtChar is not swapped by name. Only its State and Stack are overwritten with the
            // fixed 100 and 1. A null ArtChar throws here.
            Data.CharacterD[i].ArtChar.State = artState;
            Data.CharacterD[i].ArtChar.Stack = artStack;

            // The detector is the only equipped item that is checked for null. A null detector is
            // left null and skipped, while a null suit or weapon throws earlier in the loop.
            if (Data.CharacterD[i].DetectorChar != null)
            {
                // Both the bare and the quoted spelling give OtklikDetector. No values are carried
                // over, so a swapped equipped detector takes its class defaults for State and
                // every other field.
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Детектор Отклик" || Data.CharacterD[i].DetectorChar.NameSubject == "Детектор ''Отклик''")
                {
                    Data.CharacterD[i].DetectorChar = new OtklikDetector();
                }
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Детектор Медведь" || Data.CharacterD[i].DetectorChar.NameSubject == "Детектор ''Медведь''")
                {
                    Data.CharacterD[i].DetectorChar = new MedvedDetector();
                }
                // This literal has only the quoted form. The branches on either side accept two
                // spellings, so an unquoted stored name for this model matches nothing and keeps
                // its object.
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Модернизированный ''Медведь''")
                {
                    Data.CharacterD[i].DetectorChar = new ModernizedMedvedDetector();
                }
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Детектор Велес" || Data.CharacterD[i].DetectorChar.NameSubject == "Детектор ''Велес''")
                {
                    Data.CharacterD[i].DetectorChar = new VelesDetector();
                }
            }

            // Backpack handling assumes at least 20 slots. Fewer slots throw at the first missing
            // index, and any slots beyond index 19 are not touched.
            for (int j = 0; j < 20; j++)
            {
                // A null slot is given an EmptySlotItem before anything reads from it, so the
                // snapshot reads below never see null. The placeholder's own values are then what
                // gets saved and restored for that slot.
                if( Data.CharacterD[i].CharBackpack[j] == null ) 
                {
                    Data.CharacterD[i].CharBackpack[j] = new EmptySlotItem();
                }

                // Eight values are saved for backpack items. This is the union of the suit and
                // weapon snapshots, since the chains below turn slots into suits, weapons and
                // other item classes alike.
                float state_0 = Data.CharacterD[i].CharBackpack[j].State;
                int stack_0 = Data.CharacterD[i].CharBackpack[j].Stack;
                bool sightInstallation_0 = Data.CharacterD[i].CharBackpack[j].SightInstallation;
                int artContainer_0 = Data.CharacterD[i].CharBackpack[j].ArtContainer;
                float weightUpGrade_0 = Data.CharacterD[i].CharBackpack[j].WeightUpGrade;
                float upGrade_0 = Data.CharacterD[i].CharBackpack[j].UpGrade;
                bool singUpgrade_0 = Data.CharacterD[i].CharBackpack[j].SingModification;
                int cartridge_0 = Data.CharacterD[i].CharBackpack[j].Cartridge;

                // An empty or None name resets the slot to a fresh EmptySlotItem. The saved values
                // are still written onto it at the end of the iteration.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "None" || Data.CharacterD[i].CharBackpack[j].NameSubject == string.Empty ||
                    Data.CharacterD[i].CharBackpack[j] == null) 
                {
                    Data.CharacterD[i].CharBackpack[j] = new EmptySlotItem();
                }

                // Unlike the equipped detector, a detector lying in the backpack keeps its State
                // and other values, because the snapshot above is restored after all branches run.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор Отклик" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор ''Отклик''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new OtklikDetector();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор Медведь" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор ''Медведь''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MedvedDetector();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Модернизированный ''Медведь''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ModernizedMedvedDetector();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор Велес" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор ''Велес''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new VelesDetector();
                }
                // Ammunition names start here. The saved Stack is restored onto the new object, so
                // the slot's Stack survives the swap. Example: a slot with Stack 60 under this
                // name becomes a new Cartridge9x18, and Stack is set back to 60 after the chain.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "9х18 мм")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge9x18();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "9х19 мм")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge9x19();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == ".45 АСР")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge45ACP();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "12х70 дробь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge12x70();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "5,45x39 мм")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge_5_45x39();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "5,56x45 мм")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge_5_56x45();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "9х39 мм СП-5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge_9x39_sp5();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "7,62x54 мм 7H1")
                {
                    // The last ammunition literal mixes Latin and Cyrillic-looking characters in
                    // its code part. Whatever characters the literal holds must appear identically
                    // in the stored name for the branch to fire.
                    Data.CharacterD[i].CharBackpack[j] = new Cartridge_7_62x54();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аккумуляторы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GausAccumulator();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кустарные батареи")
                {
                    Data.CharacterD[i].CharBackpack[j] = new HandicraftBatteries();
                }
                // Grenade-type names follow. Like every backpack branch, these rely on the
                // end-of-loop restore for Stack and State, since the constructors shown here take
                // no arguments.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ф1")
                {
                    Data.CharacterD[i].CharBackpack[j] = new F1();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "РГД-5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new RGD5();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ВОГ 25")
                {
                    Data.CharacterD[i].CharBackpack[j] = new VOG25();
                }
                // From here to the suits, names map to item classes that get no special treatment
                // in this method. They go through the same swap-and-restore as everything else in
                // the slot.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Флешка погибшего сталкера")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FlashDrive();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Информация X18")
                {
                    Data.CharacterD[i].CharBackpack[j] = new X18Information();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ПДА наемника")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MercenaryPda();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Схемы Выжигателя")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BurnerSchematics();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Неисправный ПСИ-шлем")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BrokenPsiHelmet();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ящик динамита")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DynamiteCrate();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ящик с оружием")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WeaponCrate();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Декодер")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Decoder();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Сканер-расщепитель")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ScannerSplitter();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ящик с комбинезонами")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SuitCrate();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Отчет разведчиков")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ScoutReport();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Схемы экспериментального оружия")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ExperimentalWeaponSchematics();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Старая магнитная ключ-карта")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MagneticKeycard();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детали")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SpareParts();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ДЖФ - 4")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LifeFormDetector();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Отчет следственной группы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new InvestigationReport();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Служебная переписка ученых")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ScientistCorrespondence();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записки персонала лаборатории Х-18")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LabStaffNotes();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Отчет об испытаниях")
                {
                    Data.CharacterD[i].CharBackpack[j] = new TestReport();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ответ на отчет об испытаниях")
                {
                    Data.CharacterD[i].CharBackpack[j] = new TestReportReply();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Приказ по лаборатории X-16")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LabOrder();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Посмертная записка руководителя лаборатории")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LabHeadSuicideNote();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Служебная переписка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ServiceCorrespondence();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Документ X")
                {
                    Data.CharacterD[i].CharBackpack[j] = new TerritoryTransferDocument();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Документ №...")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ChernobylIncidentReport();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Данные о происходящем в Зоне")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ZoneHistoryReport();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Документ XX312")
                {
                    Data.CharacterD[i].CharBackpack[j] = new CommissionPoisoningReport();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записи М.А.Мизенгора")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MizengorRecords();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Указ N563-01")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PsiTreatmentOrder();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Газетная вырезка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new NewspaperClipping();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Неизвестный документ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ZoneExpansionFragment();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записи группировки ''Монолит''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MonolithRecords();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записка о дневнике")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DiaryNote();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записки сталкера N0001")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StalkerNotesOne();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записки сталкера N0002")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StalkerNotesTwo();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записки сталкера N0003")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StalkerNotesDocument();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Планшет капитана Ширко")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ShirkoTablet();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Записка Хмурого")
                {
                    Data.CharacterD[i].CharBackpack[j] = new KhmuryNote();
                }
                // The backpack suit names start here. This list has no entries for the two rag
                // suit names that the equipped-suit chain handles, so those names found in a
                // backpack keep their current objects.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Свитер")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SweaterSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Эколог СПП99")
                {
                    Data.CharacterD[i].CharBackpack[j] = new EcologSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "СПП99м")
                {
                    Data.CharacterD[i].CharBackpack[j] = new EcologGreenSuit();
                }
                // The same two jacket spellings as in the equipped chain are accepted, so a jacket
                // moved between the suit slot and the backpack is mapped identically in both
                // places.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кожанная куртка" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Кожаная куртка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LeatherJacket();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аномальная куртка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AnomalousJacket();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бандитская куртка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BanditJacket();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кожанный плащ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LeatherCloak();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бандитский комбинезон")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BanditVeteranSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон наемника")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MercenarySuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон ''Закат''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SunsetSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет 6Б5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ArmySuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон Сталкера" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон Заря")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ArmorSuitOne();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет ЧН-1")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ChN1Vest();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет ЧН-2")
                {
                    Data.CharacterD[i].CharBackpack[j] = new RadarSuit();
                }


                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет ЧН-3а")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ChnThreeSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Универсальная защита")
                {
                    Data.CharacterD[i].CharBackpack[j] = new UniversalProtectionSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Броня долга")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DutyArmorSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ветер свободы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WindOfFreedomSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Страж свободы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GuardianOfFreedomSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон монолитовца")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MonolithSuit();
                }
                // Both Beryl spellings are accepted here too. A suit in the backpack keeps its
                // ArtContainer value through the restore below, just as the equipped suit does.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронекостюм Берилл" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронекостюм ''Берилл''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BerylSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронекостюм ''Булат''")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BulatSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон Сева")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SevaSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ПСЗ-9Мд «Универсальная защита»")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SevaDutySuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Научный комбинезон «Свободы»")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SevaFreedomSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Научный костюм «Броня Монолита»")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SevaMonolithSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Экзоскелет")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ExoskeletonSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Экзоскелет Долга")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DutyExoskeletonSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Экзоскелет Свободы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FreedomExoskeletonSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Экзоскелет Монолита")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MonolithExoskeletonSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Экзоскелет Наемников")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MercenaryExoskeletonSuit();
                }

                // A second empty-name test sits between the suit and weapon groups. Because the
                // chain is continuous, any object reaching this point with a None or empty name,
                // including one created by an earlier branch, is replaced by a new EmptySlotItem.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "None" || Data.CharacterD[i].CharBackpack[j].NameSubject == string.Empty)
                {
                    Data.CharacterD[i].CharBackpack[j] = new EmptySlotItem();
                }
                // Backpack weapon names start here. The last two weapon tests come in a different
                // order than in the equipped chain, which changes nothing, because each literal is
                // distinct.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ПМ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WeaponItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Walther P99")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WaltherP99();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кора 919")
                {
                    Data.CharacterD[i].CharBackpack[j] = new M1911A1();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кольт сталкера")
                {
                    Data.CharacterD[i].CharBackpack[j] = new M1911A1unique();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "H&K USP.45 Compact")
                {
                    Data.CharacterD[i].CharBackpack[j] = new USP45Compact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Обрез")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Obres();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "МП5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MP5();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ТОЗ 34")
                {
                    Data.CharacterD[i].CharBackpack[j] = new TOZ34();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "МР-135")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MP135();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бекас 12 М")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Bekas12();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Remington 870 Tactical")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Remington870Tactical();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бекас 12М Tactical")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Bekas12Tactical();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Винчестер 1300")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Winchester1300();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "SPAS-12")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SPAS12();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АКС 74у")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AKSy();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АК 74")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AK74();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АК 74 Штурмовой")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AK74Storm();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АН-94 Абакан")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AN94();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ОЦ-14 «Гроза»")
                {
                    Data.CharacterD[i].CharBackpack[j] = new OC14Storm();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ВАЛ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Val();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Винторез")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Vintores();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "FAMAS F1")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FamasF1();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Enfield SA-80")
                {
                    Data.CharacterD[i].CharBackpack[j] = new EnfieldSa80Rifle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "SIG 550")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Sig550Rifle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "LR-300ML")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Lr300mlRifle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "G36E")
                {
                    Data.CharacterD[i].CharBackpack[j] = new G36ERifle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "СВУ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SvuRifle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "СВД")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SvdSniperRifle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "РП-74")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Rp74MachineGun();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Гаусс пушка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GaussGun();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "SCAR SSR-14")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SCARSSR();
                }
                // Artefacts in a backpack slot, unlike those in ArtContainers, get their State,
                // Stack and other saved values back after the swap.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Выверт")
                {
                    Data.CharacterD[i].CharBackpack[j] = new VivertArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Грави")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GravyArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Золотая рыбка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GoldfishArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кровь камня")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StoneBloodArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ломоть мяса")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MeatChunkArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Душа")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SoulArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Слизь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SlimeArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Слизняк")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SlimerArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Слюда")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MicaArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бенгальский огонь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SparklerArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Вспышка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FlashArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Лунный свет")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MoonlightArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Батарейка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BatteryArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Пустышка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DummyArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Снежинка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SnowflakeArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Медуза")
                {
                    Data.CharacterD[i].CharBackpack[j] = new JellyfishArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Каменный цветок")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StoneFlowerArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ночная звезда")
                {
                    Data.CharacterD[i].CharBackpack[j] = new NightStarArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Колючка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ThornArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кристальная колючка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new CrystalThornArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Морской ёж")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SeaUrchinArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Серый мох")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GrayMossArtefact();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Пузырь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BubbleArtefact();
                }
                // Consumable names follow. The Stack value is kept through the restore, so a slot
                // at Stack 3 is still at 3 after it becomes a new BreadItem.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Хлеб")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BreadItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Колбаса")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SausageItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Тушенка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StewItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Водка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new VodkaItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Энергетический напиток")
                {
                    Data.CharacterD[i].CharBackpack[j] = new EnergyDrinkItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бинт")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BandageItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аптечка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FirstAidKitItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аптечка армейская")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ArmyFirstAidKitItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аптечка научная")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ScientificFirstAidKitItem();
                }
                // Two spellings that differ by one letter both map to AntiRadiationPillsItem, so
                // either form in stored data is accepted.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Антирадиационые препараты" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Антирадиационные препараты")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AntiRadiationPillsItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ПСИ-блокада")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PsiBlockadeItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бутылка воды")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WaterBottleItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Анабиотик")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AnabioticItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Глаз плоти")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FleshEyeItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Копыто кабана")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BoarHoofItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Хвост слепого пса")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BlindDogTailItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Хвост псевдособаки")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PseudoDogTailItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Стопа снорка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SnorkFootItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Рука зомби")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ZombieHandItem();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Щупальца кровососа")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BloodsuckerTentacle();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Часть тела контролера")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ControllerHand();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Мясо плоти")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FleshMeat();
                }
                // Money2 receives the slot's saved Stack and State like any other item. Nothing in
                // this method sums or merges values across slots.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Деньги")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Money2();
                }

                // The restore runs for every slot, matched or not. For an unmatched slot, the
                // object is the original one, and the values written are the ones just read from
                // it.
                Data.CharacterD[i].CharBackpack[j].State = state_0;
                Data.CharacterD[i].CharBackpack[j].Stack = stack_0;
                Data.CharacterD[i].CharBackpack[j].SightInstallation = sightInstallation_0;
                // The check applies to any item class. Any object whose saved SightInstallation is
                // true has TextureSubject switched to TextureSubjectSniper, whatever class it
                // ended up as.
                if (Data.CharacterD[i].CharBackpack[j].SightInstallation)
                {
                    Data.CharacterD[i].CharBackpack[j].TextureSubject = Data.CharacterD[i].CharBackpack[j].TextureSubjectSniper;
                }
                // ArtContainer is restored for every item type. A suit stored in the backpack
                // keeps its ArtContainer value, and weapons and other items get back whatever
                // value they carried.
                Data.CharacterD[i].CharBackpack[j].ArtContainer = artContainer_0;
                Data.CharacterD[i].CharBackpack[j].WeightUpGrade = weightUpGrade_0;
                Data.CharacterD[i].CharBackpack[j].UpGrade = upGrade_0;
                Data.CharacterD[i].CharBackpack[j].SingModification = singUpgrade_0;
                // Cartridge is written last for each slot. After this line, the slot is not
                // touched again until the next call.
                Data.CharacterD[i].CharBackpack[j].Cartridge = cartridge_0;
            }
        }
    }
    /// <summary>
    /// Applies the backpack-style swap and restore to the Cache array of every entry in
    /// Data.Points. It uses the same eight saved values and the same None or empty handling as the
    /// backpack loop. Its name lists differ from the backpack ones in a few suit entries. Character
    /// data is not read or changed.
    /// </summary>
    public static void RefreshCaches()
    {
        // An empty Points list does nothing. Each point's Cache must hold at least 20 slots, and a
        // null point throws when its Cache is accessed.
        for (int i = 0; i < Data.Points.Count; i++)
        {
            for (int j = 0; j < 20; j++)
            {
                // A null cache slot is filled first, so the reads below always have an object. An
                // empty cache slot therefore comes out as an EmptySlotItem carrying that
                // placeholder's own values.
                if (Data.Points[i].Cache[j] == null)
                {
                    Data.Points[i].Cache[j] = new EmptySlotItem();
                }

                // The values are read before the name tests. Read afterwards, a matched slot would
                // report the new object's defaults, and the item's own values would be lost.
                float state_0 = Data.Points[i].Cache[j].State;
                int stack_0 = Data.Points[i].Cache[j].Stack;
                bool sightInstallation_0 = Data.Points[i].Cache[j].SightInstallation;
                int artContainer_0 = Data.Points[i].Cache[j].ArtContainer;
                float weightUpGrade_0 = Data.Points[i].Cache[j].WeightUpGrade;
                float upGrade_0 = Data.Points[i].Cache[j].UpGrade;
                bool singUpgrade_0 = Data.Points[i].Cache[j].SingModification;
                int cartridge_0 = Data.Points[i].Cache[j].Cartridge;

                // None or empty names become EmptySlotItem before the detector tests. The later
                // empty-name test between the suit and weapon groups repeats this for any object
                // that reaches it with such a name.
                if (Data.Points[i].Cache[j].NameSubject == "None" || Data.Points[i].Cache[j].NameSubject == string.Empty ||
                    Data.Points[i].Cache[j] == null)
                {
                    Data.Points[i].Cache[j] = new EmptySlotItem();
                }

                // Detectors in caches, like those in backpacks, keep their saved State through the
                // restore at the end of the iteration.
                if (Data.Points[i].Cache[j].NameSubject == "Детектор Отклик" || Data.Points[i].Cache[j].NameSubject == "Детектор ''Отклик''")
                {
                    Data.Points[i].Cache[j] = new OtklikDetector();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Детектор Медведь" || Data.Points[i].Cache[j].NameSubject == "Детектор ''Медведь''")
                {
                    Data.Points[i].Cache[j] = new MedvedDetector();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Модернизированный ''Медведь''")
                {
                    Data.Points[i].Cache[j] = new ModernizedMedvedDetector();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Детектор Велес" || Data.Points[i].Cache[j].NameSubject == "Детектор ''Велес''")
                {
                    Data.Points[i].Cache[j] = new VelesDetector();
                }
                // Cache ammunition is handled exactly as backpack ammunition: a new instance, then
                // Stack written back from stack_0.
                if (Data.Points[i].Cache[j].NameSubject == "9х18 мм")
                {
                    Data.Points[i].Cache[j] = new Cartridge9x18();
                }
                if (Data.Points[i].Cache[j].NameSubject == "9х19 мм")
                {
                    Data.Points[i].Cache[j] = new Cartridge9x19();
                }
                if (Data.Points[i].Cache[j].NameSubject == ".45 АСР")
                {
                    Data.Points[i].Cache[j] = new Cartridge45ACP();
                }
                if (Data.Points[i].Cache[j].NameSubject == "12х70 дробь")
                {
                    Data.Points[i].Cache[j] = new Cartridge12x70();
                }
                if (Data.Points[i].Cache[j].NameSubject == "5,45x39 мм")
                {
                    Data.Points[i].Cache[j] = new Cartridge_5_45x39();
                }
                if (Data.Points[i].Cache[j].NameSubject == "5,56x45 мм")
                {
                    Data.Points[i].Cache[j] = new Cartridge_5_56x45();
                }
                if (Data.Points[i].Cache[j].NameSubject == "9х39 мм СП-5")
                {
                    Data.Points[i].Cache[j] = new Cartridge_9x39_sp5();
                }
                if (Data.Points[i].Cache[j].NameSubject == "7,62x54 мм 7H1")
                {
                    Data.Points[i].Cache[j] = new Cartridge_7_62x54();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аккумуляторы")
                {
                    Data.Points[i].Cache[j] = new GausAccumulator();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кустарные батареи")
                {
                    Data.Points[i].Cache[j] = new HandicraftBatteries();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ф1")
                {
                    Data.Points[i].Cache[j] = new F1();
                }
                if (Data.Points[i].Cache[j].NameSubject == "РГД-5")
                {
                    Data.Points[i].Cache[j] = new RGD5();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ВОГ 25")
                {
                    Data.Points[i].Cache[j] = new VOG25();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Флешка погибшего сталкера")
                {
                    Data.Points[i].Cache[j] = new FlashDrive();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Информация X18")
                {
                    Data.Points[i].Cache[j] = new X18Information();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ПДА наемника")
                {
                    Data.Points[i].Cache[j] = new MercenaryPda();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Схемы Выжигателя")
                {
                    Data.Points[i].Cache[j] = new BurnerSchematics();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Неисправный ПСИ-шлем")
                {
                    Data.Points[i].Cache[j] = new BrokenPsiHelmet();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ящик динамита")
                {
                    Data.Points[i].Cache[j] = new DynamiteCrate();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ящик с оружием")
                {
                    Data.Points[i].Cache[j] = new WeaponCrate();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Декодер")
                {
                    Data.Points[i].Cache[j] = new Decoder();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Сканер-расщепитель")
                {
                    Data.Points[i].Cache[j] = new ScannerSplitter();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ящик с комбинезонами")
                {
                    Data.Points[i].Cache[j] = new SuitCrate();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Отчет разведчиков")
                {
                    Data.Points[i].Cache[j] = new ScoutReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Схемы экспериментального оружия")
                {
                    Data.Points[i].Cache[j] = new ExperimentalWeaponSchematics();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Старая магнитная ключ-карта")
                {
                    Data.Points[i].Cache[j] = new MagneticKeycard();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Детали")
                {
                    Data.Points[i].Cache[j] = new SpareParts();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ДЖФ - 4")
                {
                    Data.Points[i].Cache[j] = new LifeFormDetector();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Отчет следственной группы")
                {
                    Data.Points[i].Cache[j] = new InvestigationReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Служебная переписка ученых")
                {
                    Data.Points[i].Cache[j] = new ScientistCorrespondence();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записки персонала лаборатории Х-18")
                {
                    Data.Points[i].Cache[j] = new LabStaffNotes();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Отчет об испытаниях")
                {
                    Data.Points[i].Cache[j] = new TestReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ответ на отчет об испытаниях")
                {
                    Data.Points[i].Cache[j] = new TestReportReply();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Приказ по лаборатории X-16")
                {
                    Data.Points[i].Cache[j] = new LabOrder();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Посмертная записка руководителя лаборатории")
                {
                    Data.Points[i].Cache[j] = new LabHeadSuicideNote();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Служебная переписка")
                {
                    Data.Points[i].Cache[j] = new ServiceCorrespondence();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Документ X")
                {
                    Data.Points[i].Cache[j] = new TerritoryTransferDocument();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Документ №...")
                {
                    Data.Points[i].Cache[j] = new ChernobylIncidentReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Данные о происходящем в Зоне")
                {
                    Data.Points[i].Cache[j] = new ZoneHistoryReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Документ XX312")
                {
                    Data.Points[i].Cache[j] = new CommissionPoisoningReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записи М.А.Мизенгора")
                {
                    Data.Points[i].Cache[j] = new MizengorRecords();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Указ N563-01")
                {
                    Data.Points[i].Cache[j] = new PsiTreatmentOrder();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Газетная вырезка")
                {
                    Data.Points[i].Cache[j] = new NewspaperClipping();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Неизвестный документ")
                {
                    Data.Points[i].Cache[j] = new ZoneExpansionFragment();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записи группировки ''Монолит''")
                {
                    Data.Points[i].Cache[j] = new MonolithRecords();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записка о дневнике")
                {
                    Data.Points[i].Cache[j] = new DiaryNote();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записки сталкера N0001")
                {
                    Data.Points[i].Cache[j] = new StalkerNotesOne();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записки сталкера N0002")
                {
                    Data.Points[i].Cache[j] = new StalkerNotesTwo();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записки сталкера N0003")
                {
                    Data.Points[i].Cache[j] = new StalkerNotesDocument();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Планшет капитана Ширко")
                {
                    Data.Points[i].Cache[j] = new ShirkoTablet();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Записка Хмурого")
                {
                    Data.Points[i].Cache[j] = new KhmuryNote();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Свитер")
                {
                    Data.Points[i].Cache[j] = new SweaterSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Эколог СПП99")
                {
                    Data.Points[i].Cache[j] = new EcologSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "СПП99м")
                {
                    Data.Points[i].Cache[j] = new EcologGreenSuit();
                }
                // The cache suit list includes ZombieRagsSuit but has no branch for SnorkRagsSuit,
                // so a cache slot with that second rag name keeps its object.
                if (Data.Points[i].Cache[j].NameSubject == "Тряпье зомби")
                {
                    Data.Points[i].Cache[j] = new ZombieRagsSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кожанная куртка" || Data.Points[i].Cache[j].NameSubject == "Кожаная куртка")
                {
                    Data.Points[i].Cache[j] = new LeatherJacket();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аномальная куртка")
                {
                    Data.Points[i].Cache[j] = new AnomalousJacket();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бандитская куртка")
                {
                    Data.Points[i].Cache[j] = new BanditJacket();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кожанный плащ")
                {
                    Data.Points[i].Cache[j] = new LeatherCloak();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бандитский комбинезон")
                {
                    Data.Points[i].Cache[j] = new BanditVeteranSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон наемника")
                {
                    Data.Points[i].Cache[j] = new MercenarySuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон ''Закат''")
                {
                    Data.Points[i].Cache[j] = new SunsetSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет 6Б5")
                {
                    Data.Points[i].Cache[j] = new ArmySuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон Сталкера" || Data.Points[i].Cache[j].NameSubject == "Комбинезон Заря")
                {
                    Data.Points[i].Cache[j] = new ArmorSuitOne();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет ЧН-1")
                {
                    Data.Points[i].Cache[j] = new ChN1Vest();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет ЧН-2")
                {
                    Data.Points[i].Cache[j] = new RadarSuit();
                }


                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет ЧН-3а")
                {
                    Data.Points[i].Cache[j] = new ChnThreeSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Универсальная защита")
                {
                    Data.Points[i].Cache[j] = new UniversalProtectionSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Броня долга")
                {
                    Data.Points[i].Cache[j] = new DutyArmorSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ветер свободы")
                {
                    Data.Points[i].Cache[j] = new WindOfFreedomSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Страж свободы")
                {
                    Data.Points[i].Cache[j] = new GuardianOfFreedomSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон монолитовца")
                {
                    Data.Points[i].Cache[j] = new MonolithSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронекостюм Берилл" || Data.Points[i].Cache[j].NameSubject == "Бронекостюм ''Берилл''")
                {
                    Data.Points[i].Cache[j] = new BerylSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронекостюм ''Булат''")
                {
                    Data.Points[i].Cache[j] = new BulatSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон Сева")
                {
                    Data.Points[i].Cache[j] = new SevaSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ПСЗ-9Мд «Универсальная защита»")
                {
                    Data.Points[i].Cache[j] = new SevaDutySuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Научный комбинезон «Свободы»")
                {
                    Data.Points[i].Cache[j] = new SevaFreedomSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Научный костюм «Броня Монолита»")
                {
                    Data.Points[i].Cache[j] = new SevaMonolithSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Экзоскелет")
                {
                    Data.Points[i].Cache[j] = new ExoskeletonSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Экзоскелет Долга")
                {
                    Data.Points[i].Cache[j] = new DutyExoskeletonSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Экзоскелет Свободы")
                {
                    Data.Points[i].Cache[j] = new FreedomExoskeletonSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Экзоскелет Монолита")
                {
                    Data.Points[i].Cache[j] = new MonolithExoskeletonSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Экзоскелет Наемников")
                {
                    Data.Points[i].Cache[j] = new MercenaryExoskeletonSuit();
                }

                // This mid-chain empty test applies here as in the backpack loop: an earlier
                // branch that produced a None-named or empty-named object would see it replaced by
                // a new EmptySlotItem.
                if (Data.Points[i].Cache[j].NameSubject == "None" || Data.Points[i].Cache[j].NameSubject == string.Empty)
                {
                    Data.Points[i].Cache[j] = new EmptySlotItem();
                }
                // Cache weapon names match the backpack weapon list, so the same names are
                // recognised whether an item sits in a backpack or a cache.
                if (Data.Points[i].Cache[j].NameSubject == "ПМ")
                {
                    Data.Points[i].Cache[j] = new WeaponItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Walther P99")
                {
                    Data.Points[i].Cache[j] = new WaltherP99();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кора 919")
                {
                    Data.Points[i].Cache[j] = new M1911A1();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кольт сталкера")
                {
                    Data.Points[i].Cache[j] = new M1911A1unique();
                }
                if (Data.Points[i].Cache[j].NameSubject == "H&K USP.45 Compact")
                {
                    Data.Points[i].Cache[j] = new USP45Compact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Обрез")
                {
                    Data.Points[i].Cache[j] = new Obres();
                }
                if (Data.Points[i].Cache[j].NameSubject == "МП5")
                {
                    Data.Points[i].Cache[j] = new MP5();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ТОЗ 34")
                {
                    Data.Points[i].Cache[j] = new TOZ34();
                }
                if (Data.Points[i].Cache[j].NameSubject == "МР-135")
                {
                    Data.Points[i].Cache[j] = new MP135();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бекас 12 М")
                {
                    Data.Points[i].Cache[j] = new Bekas12();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Remington 870 Tactical")
                {
                    Data.Points[i].Cache[j] = new Remington870Tactical();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бекас 12М Tactical")
                {
                    Data.Points[i].Cache[j] = new Bekas12Tactical();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Винчестер 1300")
                {
                    Data.Points[i].Cache[j] = new Winchester1300();
                }
                if (Data.Points[i].Cache[j].NameSubject == "SPAS-12")
                {
                    Data.Points[i].Cache[j] = new SPAS12();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АКС 74у")
                {
                    Data.Points[i].Cache[j] = new AKSy();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АК 74")
                {
                    Data.Points[i].Cache[j] = new AK74();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АК 74 Штурмовой")
                {
                    Data.Points[i].Cache[j] = new AK74Storm();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АН-94 Абакан")
                {
                    Data.Points[i].Cache[j] = new AN94();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ОЦ-14 «Гроза»")
                {
                    Data.Points[i].Cache[j] = new OC14Storm();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ВАЛ")
                {
                    Data.Points[i].Cache[j] = new Val();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Винторез")
                {
                    Data.Points[i].Cache[j] = new Vintores();
                }
                if (Data.Points[i].Cache[j].NameSubject == "FAMAS F1")
                {
                    Data.Points[i].Cache[j] = new FamasF1();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Enfield SA-80")
                {
                    Data.Points[i].Cache[j] = new EnfieldSa80Rifle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "SIG 550")
                {
                    Data.Points[i].Cache[j] = new Sig550Rifle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "LR-300ML")
                {
                    Data.Points[i].Cache[j] = new Lr300mlRifle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "G36E")
                {
                    Data.Points[i].Cache[j] = new G36ERifle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "СВУ")
                {
                    Data.Points[i].Cache[j] = new SvuRifle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "СВД")
                {
                    Data.Points[i].Cache[j] = new SvdSniperRifle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "РП-74")
                {
                    Data.Points[i].Cache[j] = new Rp74MachineGun();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Гаусс пушка")
                {
                    Data.Points[i].Cache[j] = new GaussGun();
                }
                if (Data.Points[i].Cache[j].NameSubject == "SCAR SSR-14")
                {
                    Data.Points[i].Cache[j] = new SCARSSR();
                }
                // Cache artefacts keep their saved values, in contrast with the equipped art
                // containers, where no values are carried over.
                if (Data.Points[i].Cache[j].NameSubject == "Выверт")
                {
                    Data.Points[i].Cache[j] = new VivertArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Грави")
                {
                    Data.Points[i].Cache[j] = new GravyArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Золотая рыбка")
                {
                    Data.Points[i].Cache[j] = new GoldfishArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кровь камня")
                {
                    Data.Points[i].Cache[j] = new StoneBloodArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ломоть мяса")
                {
                    Data.Points[i].Cache[j] = new MeatChunkArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Душа")
                {
                    Data.Points[i].Cache[j] = new SoulArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Слизь")
                {
                    Data.Points[i].Cache[j] = new SlimeArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Слизняк")
                {
                    Data.Points[i].Cache[j] = new SlimerArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Слюда")
                {
                    Data.Points[i].Cache[j] = new MicaArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бенгальский огонь")
                {
                    Data.Points[i].Cache[j] = new SparklerArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Вспышка")
                {
                    Data.Points[i].Cache[j] = new FlashArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Лунный свет")
                {
                    Data.Points[i].Cache[j] = new MoonlightArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Батарейка")
                {
                    Data.Points[i].Cache[j] = new BatteryArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Пустышка")
                {
                    Data.Points[i].Cache[j] = new DummyArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Снежинка")
                {
                    Data.Points[i].Cache[j] = new SnowflakeArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Медуза")
                {
                    Data.Points[i].Cache[j] = new JellyfishArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Каменный цветок")
                {
                    Data.Points[i].Cache[j] = new StoneFlowerArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ночная звезда")
                {
                    Data.Points[i].Cache[j] = new NightStarArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Колючка")
                {
                    Data.Points[i].Cache[j] = new ThornArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кристальная колючка")
                {
                    Data.Points[i].Cache[j] = new CrystalThornArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Морской ёж")
                {
                    Data.Points[i].Cache[j] = new SeaUrchinArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Серый мох")
                {
                    Data.Points[i].Cache[j] = new GrayMossArtefact();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Пузырь")
                {
                    Data.Points[i].Cache[j] = new BubbleArtefact();
                }
                // Consumable and body-part names close the cache chain, ending with Money2. Any
                // name not listed anywhere above leaves the cache object unchanged.
                if (Data.Points[i].Cache[j].NameSubject == "Хлеб")
                {
                    Data.Points[i].Cache[j] = new BreadItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Колбаса")
                {
                    Data.Points[i].Cache[j] = new SausageItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Тушенка")
                {
                    Data.Points[i].Cache[j] = new StewItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Водка")
                {
                    Data.Points[i].Cache[j] = new VodkaItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Энергетический напиток")
                {
                    Data.Points[i].Cache[j] = new EnergyDrinkItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бинт")
                {
                    Data.Points[i].Cache[j] = new BandageItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аптечка")
                {
                    Data.Points[i].Cache[j] = new FirstAidKitItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аптечка армейская")
                {
                    Data.Points[i].Cache[j] = new ArmyFirstAidKitItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аптечка научная")
                {
                    Data.Points[i].Cache[j] = new ScientificFirstAidKitItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Антирадиационые препараты" || Data.Points[i].Cache[j].NameSubject == "Антирадиационные препараты")
                {
                    Data.Points[i].Cache[j] = new AntiRadiationPillsItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ПСИ-блокада")
                {
                    Data.Points[i].Cache[j] = new PsiBlockadeItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бутылка воды")
                {
                    Data.Points[i].Cache[j] = new WaterBottleItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Анабиотик")
                {
                    Data.Points[i].Cache[j] = new AnabioticItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Глаз плоти")
                {
                    Data.Points[i].Cache[j] = new FleshEyeItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Копыто кабана")
                {
                    Data.Points[i].Cache[j] = new BoarHoofItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Хвост слепого пса")
                {
                    Data.Points[i].Cache[j] = new BlindDogTailItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Хвост псевдособаки")
                {
                    Data.Points[i].Cache[j] = new PseudoDogTailItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Стопа снорка")
                {
                    Data.Points[i].Cache[j] = new SnorkFootItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Рука зомби")
                {
                    Data.Points[i].Cache[j] = new ZombieHandItem();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Щупальца кровососа")
                {
                    Data.Points[i].Cache[j] = new BloodsuckerTentacle();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Часть тела контролера")
                {
                    Data.Points[i].Cache[j] = new ControllerHand();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Мясо плоти")
                {
                    Data.Points[i].Cache[j] = new FleshMeat();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Деньги")
                {
                    Data.Points[i].Cache[j] = new Money2();
                }

                // Writes the eight saved values onto the slot's current object, in the same order
                // as the backpack restore, with SightInstallation set before the texture check
                // below.
                Data.Points[i].Cache[j].State = state_0;
                Data.Points[i].Cache[j].Stack = stack_0;
                Data.Points[i].Cache[j].SightInstallation = sightInstallation_0;
                // A cache item saved with SightInstallation true shows TextureSubjectSniper after
                // the refresh, whichever class it was rebuilt as.
                if (Data.Points[i].Cache[j].SightInstallation)
                {
                    Data.Points[i].Cache[j].TextureSubject = Data.Points[i].Cache[j].TextureSubjectSniper;
                }
                Data.Points[i].Cache[j].ArtContainer = artContainer_0;
                Data.Points[i].Cache[j].WeightUpGrade = weightUpGrade_0;
                Data.Points[i].Cache[j].UpGrade = upGrade_0;
                Data.Points[i].Cache[j].SingModification = singUpgrade_0;
                Data.Points[i].Cache[j].Cartridge = cartridge_0;
            }
        }
    }
    /// <summary>
    /// Builds CharacterMotion.SlotSubject from Inventory._currentSubject by name, then copies
    /// selected values across. The source object itself is not reassigned or modified. When the
    /// name matches nothing, SlotSubject is not replaced, and the object it already held receives
    /// the copied values, so it can end up carrying another item's State and flags.
    /// </summary>
    public static void RefreshSlotSubject()
    {
        // _currentSubject must not be null, since its NameSubject is read in every test. Unlike
        // the other methods, the tests read a name that never changes during the chain, because
        // only the target is reassigned.
        if (Inventory._currentSubject.NameSubject == "None" || Inventory._currentSubject.NameSubject == string.Empty)
        {
            // A fresh object is created on every call, even when SlotSubject already holds an item
            // of that class. Any reference kept elsewhere to the previous SlotSubject still points
            // at the old object.
            CharacterMotion.SlotSubject = new EmptySlotItem();
        }
        // Detector names are tested first. Since the source name stays fixed, at most one literal
        // can equal it, apart from the repeated tests, where the last matching one decides the
        // final object.
        if (Inventory._currentSubject.NameSubject == "Детектор Отклик" || Inventory._currentSubject.NameSubject == "Детектор ''Отклик''")
        {
            CharacterMotion.SlotSubject = new OtklikDetector();
        }
        if (Inventory._currentSubject.NameSubject == "Детектор Медведь" || Inventory._currentSubject.NameSubject == "Детектор ''Медведь''")
        {
            CharacterMotion.SlotSubject = new MedvedDetector();
        }
        if (Inventory._currentSubject.NameSubject == "Модернизированный ''Медведь''")
        {
            CharacterMotion.SlotSubject = new ModernizedMedvedDetector();
        }
        if (Inventory._currentSubject.NameSubject == "Детектор Велес" || Inventory._currentSubject.NameSubject == "Детектор ''Велес''")
        {
            CharacterMotion.SlotSubject = new VelesDetector();
        }
        // Ammunition names here feed the Catridge-type check at the end, which decides whether
        // Stack is copied and capped.
        if (Inventory._currentSubject.NameSubject == "9х18 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge9x18();
        }
        if (Inventory._currentSubject.NameSubject == "9х19 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge9x19();
        }
        if (Inventory._currentSubject.NameSubject == ".45 АСР")
        {
            CharacterMotion.SlotSubject = new Cartridge45ACP();
        }
        if (Inventory._currentSubject.NameSubject == "12х70 дробь")
        {
            CharacterMotion.SlotSubject = new Cartridge12x70();
        }
        if (Inventory._currentSubject.NameSubject == "5,45x39 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge_5_45x39();
        }
        if (Inventory._currentSubject.NameSubject == "5,56x45 мм")
        {
            CharacterMotion.SlotSubject = new Cartridge_5_56x45();
        }
        if (Inventory._currentSubject.NameSubject == "9х39 мм СП-5")
        {
            CharacterMotion.SlotSubject = new Cartridge_9x39_sp5();
        }
        if (Inventory._currentSubject.NameSubject == "7,62x54 мм 7H1")
        {
            CharacterMotion.SlotSubject = new Cartridge_7_62x54();
        }
        if (Inventory._currentSubject.NameSubject == "Аккумуляторы")
        {
            CharacterMotion.SlotSubject = new GausAccumulator();
        }
        if (Inventory._currentSubject.NameSubject == "Кустарные батареи")
        {
            CharacterMotion.SlotSubject = new HandicraftBatteries();
        }
        if (Inventory._currentSubject.NameSubject == "Ф1")
        {
            CharacterMotion.SlotSubject = new F1();
        }
        if (Inventory._currentSubject.NameSubject == "РГД-5")
        {
            CharacterMotion.SlotSubject = new RGD5();
        }
        if (Inventory._currentSubject.NameSubject == "ВОГ 25")
        {
            CharacterMotion.SlotSubject = new VOG25();
        }
        if (Inventory._currentSubject.NameSubject == "Флешка погибшего сталкера")
        {
            CharacterMotion.SlotSubject = new FlashDrive();
        }
        if (Inventory._currentSubject.NameSubject == "Информация X18")
        {
            CharacterMotion.SlotSubject = new X18Information();
        }
        if (Inventory._currentSubject.NameSubject == "ПДА наемника")
        {
            CharacterMotion.SlotSubject = new MercenaryPda();
        }
        if (Inventory._currentSubject.NameSubject == "Схемы Выжигателя")
        {
            CharacterMotion.SlotSubject = new BurnerSchematics();
        }
        if (Inventory._currentSubject.NameSubject == "Неисправный ПСИ-шлем")
        {
            CharacterMotion.SlotSubject = new BrokenPsiHelmet();
        }
        if (Inventory._currentSubject.NameSubject == "Ящик динамита")
        {
            CharacterMotion.SlotSubject = new DynamiteCrate();
        }
        if (Inventory._currentSubject.NameSubject == "Ящик с оружием")
        {
            CharacterMotion.SlotSubject = new WeaponCrate();
        }
        if (Inventory._currentSubject.NameSubject == "Декодер")
        {
            CharacterMotion.SlotSubject = new Decoder();
        }
        if (Inventory._currentSubject.NameSubject == "Сканер-расщепитель")
        {
            CharacterMotion.SlotSubject = new ScannerSplitter();
        }
        if (Inventory._currentSubject.NameSubject == "Ящик с комбинезонами")
        {
            CharacterMotion.SlotSubject = new SuitCrate();
        }
        if (Inventory._currentSubject.NameSubject == "Отчет разведчиков")
        {
            CharacterMotion.SlotSubject = new ScoutReport();
        }
        if (Inventory._currentSubject.NameSubject == "Схемы экспериментального оружия")
        {
            CharacterMotion.SlotSubject = new ExperimentalWeaponSchematics();
        }
        if (Inventory._currentSubject.NameSubject == "Старая магнитная ключ-карта")
        {
            CharacterMotion.SlotSubject = new MagneticKeycard();
        }
        if (Inventory._currentSubject.NameSubject == "Детали")
        {
            CharacterMotion.SlotSubject = new SpareParts();
        }
        if (Inventory._currentSubject.NameSubject == "ДЖФ - 4")
        {
            CharacterMotion.SlotSubject = new LifeFormDetector();
        }
        if (Inventory._currentSubject.NameSubject == "Отчет следственной группы")
        {
            CharacterMotion.SlotSubject = new InvestigationReport();
        }
        if (Inventory._currentSubject.NameSubject == "Служебная переписка ученых")
        {
            CharacterMotion.SlotSubject = new ScientistCorrespondence();
        }
        if (Inventory._currentSubject.NameSubject == "Записки персонала лаборатории Х-18")
        {
            CharacterMotion.SlotSubject = new LabStaffNotes();
        }
        if (Inventory._currentSubject.NameSubject == "Отчет об испытаниях")
        {
            CharacterMotion.SlotSubject = new TestReport();
        }
        if (Inventory._currentSubject.NameSubject == "Ответ на отчет об испытаниях")
        {
            CharacterMotion.SlotSubject = new TestReportReply();
        }
        if (Inventory._currentSubject.NameSubject == "Приказ по лаборатории X-16")
        {
            CharacterMotion.SlotSubject = new LabOrder();
        }
        if (Inventory._currentSubject.NameSubject == "Посмертная записка руководителя лаборатории")
        {
            CharacterMotion.SlotSubject = new LabHeadSuicideNote();
        }
        if (Inventory._currentSubject.NameSubject == "Служебная переписка")
        {
            CharacterMotion.SlotSubject = new ServiceCorrespondence();
        }
        if (Inventory._currentSubject.NameSubject == "Документ X")
        {
            CharacterMotion.SlotSubject = new TerritoryTransferDocument();
        }
        // Document-style names map to their classes. These are copied like every other item, with
        // no special value handling.
        if (Inventory._currentSubject.NameSubject == "Документ №...")
        {
            CharacterMotion.SlotSubject = new ChernobylIncidentReport();
        }
        if (Inventory._currentSubject.NameSubject == "Данные о происходящем в Зоне")
        {
            CharacterMotion.SlotSubject = new ZoneHistoryReport();
        }
        if (Inventory._currentSubject.NameSubject == "Данные о происходящем в Зоне")
        {
            CharacterMotion.SlotSubject = new ZoneHistoryReport();
        }
        if (Inventory._currentSubject.NameSubject == "Документ XX312")
        {
            CharacterMotion.SlotSubject = new CommissionPoisoningReport();
        }
        if (Inventory._currentSubject.NameSubject == "Записи М.А.Мизенгора")
        {
            CharacterMotion.SlotSubject = new MizengorRecords();
        }
        if (Inventory._currentSubject.NameSubject == "Указ N563-01")
        {
            CharacterMotion.SlotSubject = new PsiTreatmentOrder();
        }
        if (Inventory._currentSubject.NameSubject == "Газетная вырезка")
        {
            CharacterMotion.SlotSubject = new NewspaperClipping();
        }
        if (Inventory._currentSubject.NameSubject == "Неизвестный документ")
        {
            CharacterMotion.SlotSubject = new ZoneExpansionFragment();
        }
        if (Inventory._currentSubject.NameSubject == "Записи группировки ''Монолит''")
        {
            CharacterMotion.SlotSubject = new MonolithRecords();
        }
        if (Inventory._currentSubject.NameSubject == "Записка о дневнике")
        {
            CharacterMotion.SlotSubject = new DiaryNote();
        }
        if (Inventory._currentSubject.NameSubject == "Записки сталкера N0001")
        {
            CharacterMotion.SlotSubject = new StalkerNotesOne();
        }
        if (Inventory._currentSubject.NameSubject == "Записки сталкера N0002")
        {
            CharacterMotion.SlotSubject = new StalkerNotesTwo();
        }
        if (Inventory._currentSubject.NameSubject == "Записки сталкера N0003")
        {
            CharacterMotion.SlotSubject = new StalkerNotesDocument();
        }
        if (Inventory._currentSubject.NameSubject == "Планшет капитана Ширко")
        {
            CharacterMotion.SlotSubject = new ShirkoTablet();
        }
        if (Inventory._currentSubject.NameSubject == "Записка Хмурого")
        {
            CharacterMotion.SlotSubject = new KhmuryNote();
        }
        if (Inventory._currentSubject.NameSubject == "Свитер")
        {
            CharacterMotion.SlotSubject = new SweaterSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Эколог СПП99")
        {
            CharacterMotion.SlotSubject = new EcologSuit();
        }
        if (Inventory._currentSubject.NameSubject == "СПП99м")
        {
            CharacterMotion.SlotSubject = new EcologGreenSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Тряпье зомби")
        {
            CharacterMotion.SlotSubject = new ZombieRagsSuit();
        }
        // This chain, unlike the backpack and cache ones, includes the snork rag suit, so that
        // name can become SnorkRagsSuit here.
        if (Inventory._currentSubject.NameSubject == "Тряпье снорка")
        {
            CharacterMotion.SlotSubject = new SnorkRagsSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Кожанная куртка" || Inventory._currentSubject.NameSubject == "Кожаная куртка")
        {
            CharacterMotion.SlotSubject = new LeatherJacket();
        }
        if (Inventory._currentSubject.NameSubject == "Аномальная куртка")
        {
            CharacterMotion.SlotSubject = new AnomalousJacket();
        }
        if (Inventory._currentSubject.NameSubject == "Бандитская куртка")
        {
            CharacterMotion.SlotSubject = new BanditJacket();
        }
        if (Inventory._currentSubject.NameSubject == "Кожанный плащ")
        {
            CharacterMotion.SlotSubject = new LeatherCloak();
        }
        if (Inventory._currentSubject.NameSubject == "Бандитский комбинезон")
        {
            CharacterMotion.SlotSubject = new BanditVeteranSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон наемника")
        {
            CharacterMotion.SlotSubject = new MercenarySuit();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон ''Закат''")
        {
            CharacterMotion.SlotSubject = new SunsetSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронежилет 6Б5")
        {
            CharacterMotion.SlotSubject = new ArmySuit();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон Сталкера" || Inventory._currentSubject.NameSubject == "Комбинезон Заря")
        {
            CharacterMotion.SlotSubject = new ArmorSuitOne();
        }
        if (Inventory._currentSubject.NameSubject == "Бронежилет ЧН-1")
        {
            CharacterMotion.SlotSubject = new ChN1Vest();
        }
        if (Inventory._currentSubject.NameSubject == "Бронежилет ЧН-2")
        {
            CharacterMotion.SlotSubject = new RadarSuit();
        }


        if (Inventory._currentSubject.NameSubject == "Бронежилет ЧН-3а")
        {
            CharacterMotion.SlotSubject = new ChnThreeSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Универсальная защита")
        {
            CharacterMotion.SlotSubject = new UniversalProtectionSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Броня долга")
        {
            CharacterMotion.SlotSubject = new DutyArmorSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Ветер свободы")
        {
            CharacterMotion.SlotSubject = new WindOfFreedomSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Страж свободы")
        {
            CharacterMotion.SlotSubject = new GuardianOfFreedomSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон монолитовца")
        {
            CharacterMotion.SlotSubject = new MonolithSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронекостюм Берилл" || Inventory._currentSubject.NameSubject == "Бронекостюм ''Берилл''")
        {
            CharacterMotion.SlotSubject = new BerylSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронекостюм ''Булат''")
        {
            CharacterMotion.SlotSubject = new BulatSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон Сева")
        {
            CharacterMotion.SlotSubject = new SevaSuit();
        }
        if (Inventory._currentSubject.NameSubject == "ПСЗ-9Мд «Универсальная защита»")
        {
            CharacterMotion.SlotSubject = new SevaDutySuit();
        }
        if (Inventory._currentSubject.NameSubject == "Научный комбинезон «Свободы»")
        {
            CharacterMotion.SlotSubject = new SevaFreedomSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Научный костюм «Броня Монолита»")
        {
            CharacterMotion.SlotSubject = new SevaMonolithSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Экзоскелет")
        {
            CharacterMotion.SlotSubject = new ExoskeletonSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Экзоскелет Долга")
        {
            CharacterMotion.SlotSubject = new DutyExoskeletonSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Экзоскелет Свободы")
        {
            CharacterMotion.SlotSubject = new FreedomExoskeletonSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Экзоскелет Монолита")
        {
            CharacterMotion.SlotSubject = new MonolithExoskeletonSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Экзоскелет Наемников")
        {
            CharacterMotion.SlotSubject = new MercenaryExoskeletonSuit();
        }

        // Because the source name does not change, this second empty test gives the same result as
        // the first one. A None or empty name ends with a fresh EmptySlotItem in SlotSubject.
        if (Inventory._currentSubject.NameSubject == "None" || Inventory._currentSubject.NameSubject == string.Empty)
        {
            CharacterMotion.SlotSubject = new EmptySlotItem();
        }
        // The weapon names here are the same set as the backpack and cache weapon lists, so a
        // weapon placed in the slot is recognised wherever it came from.
        if (Inventory._currentSubject.NameSubject == "ПМ")
        {
            CharacterMotion.SlotSubject = new WeaponItem();
        }
        if (Inventory._currentSubject.NameSubject == "Walther P99")
        {
            CharacterMotion.SlotSubject = new WaltherP99();
        }
        if (Inventory._currentSubject.NameSubject == "Кора 919")
        {
            CharacterMotion.SlotSubject = new M1911A1();
        }
        if (Inventory._currentSubject.NameSubject == "Кольт сталкера")
        {
            CharacterMotion.SlotSubject = new M1911A1unique();
        }
        if (Inventory._currentSubject.NameSubject == "H&K USP.45 Compact")
        {
            CharacterMotion.SlotSubject = new USP45Compact();
        }
        if (Inventory._currentSubject.NameSubject == "Обрез")
        {
            CharacterMotion.SlotSubject = new Obres();
        }
        if (Inventory._currentSubject.NameSubject == "МП5")
        {
            CharacterMotion.SlotSubject = new MP5();
        }
        if (Inventory._currentSubject.NameSubject == "ТОЗ 34")
        {
            CharacterMotion.SlotSubject = new TOZ34();
        }
        if (Inventory._currentSubject.NameSubject == "МР-135")
        {
            CharacterMotion.SlotSubject = new MP135();
        }
        if (Inventory._currentSubject.NameSubject == "Бекас 12 М")
        {
            CharacterMotion.SlotSubject = new Bekas12();
        }
        if (Inventory._currentSubject.NameSubject == "Remington 870 Tactical")
        {
            CharacterMotion.SlotSubject = new Remington870Tactical();
        }
        if (Inventory._currentSubject.NameSubject == "Бекас 12М Tactical")
        {
            CharacterMotion.SlotSubject = new Bekas12Tactical();
        }
        if (Inventory._currentSubject.NameSubject == "Винчестер 1300")
        {
            CharacterMotion.SlotSubject = new Winchester1300();
        }
        if (Inventory._currentSubject.NameSubject == "SPAS-12")
        {
            CharacterMotion.SlotSubject = new SPAS12();
        }
        if (Inventory._currentSubject.NameSubject == "АКС 74у")
        {
            CharacterMotion.SlotSubject = new AKSy();
        }
        if (Inventory._currentSubject.NameSubject == "АК 74")
        {
            CharacterMotion.SlotSubject = new AK74();
        }
        if (Inventory._currentSubject.NameSubject == "АК 74 Штурмовой")
        {
            CharacterMotion.SlotSubject = new AK74Storm();
        }
        if (Inventory._currentSubject.NameSubject == "АН-94 Абакан")
        {
            CharacterMotion.SlotSubject = new AN94();
        }
        if (Inventory._currentSubject.NameSubject == "ОЦ-14 «Гроза»")
        {
            CharacterMotion.SlotSubject = new OC14Storm();
        }
        if (Inventory._currentSubject.NameSubject == "ВАЛ")
        {
            CharacterMotion.SlotSubject = new Val();
        }
        if (Inventory._currentSubject.NameSubject == "Винторез")
        {
            CharacterMotion.SlotSubject = new Vintores();
        }
        if (Inventory._currentSubject.NameSubject == "FAMAS F1")
        {
            CharacterMotion.SlotSubject = new FamasF1();
        }
        if (Inventory._currentSubject.NameSubject == "Enfield SA-80")
        {
            CharacterMotion.SlotSubject = new EnfieldSa80Rifle();
        }
        if (Inventory._currentSubject.NameSubject == "SIG 550")
        {
            CharacterMotion.SlotSubject = new Sig550Rifle();
        }
        if (Inventory._currentSubject.NameSubject == "LR-300ML")
        {
            CharacterMotion.SlotSubject = new Lr300mlRifle();
        }
        if (Inventory._currentSubject.NameSubject == "G36E")
        {
            CharacterMotion.SlotSubject = new G36ERifle();
        }
        if (Inventory._currentSubject.NameSubject == "СВУ")
        {
            CharacterMotion.SlotSubject = new SvuRifle();
        }
        if (Inventory._currentSubject.NameSubject == "СВД")
        {
            CharacterMotion.SlotSubject = new SvdSniperRifle();
        }
        if (Inventory._currentSubject.NameSubject == "РП-74")
        {
            CharacterMotion.SlotSubject = new Rp74MachineGun();
        }
        if (Inventory._currentSubject.NameSubject == "Гаусс пушка")
        {
            CharacterMotion.SlotSubject = new GaussGun();
        }
        if (Inventory._currentSubject.NameSubject == "SCAR SSR-14")
        {
            CharacterMotion.SlotSubject = new SCARSSR();
        }
        // Artefact names follow. An artefact copied into the slot keeps the source State and
        // ArtContainer value through the copy block below.
        if (Inventory._currentSubject.NameSubject == "Выверт")
        {
            CharacterMotion.SlotSubject = new VivertArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Грави")
        {
            CharacterMotion.SlotSubject = new GravyArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Золотая рыбка")
        {
            CharacterMotion.SlotSubject = new GoldfishArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Кровь камня")
        {
            CharacterMotion.SlotSubject = new StoneBloodArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Ломоть мяса")
        {
            CharacterMotion.SlotSubject = new MeatChunkArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Душа")
        {
            CharacterMotion.SlotSubject = new SoulArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Слизь")
        {
            CharacterMotion.SlotSubject = new SlimeArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Слизняк")
        {
            CharacterMotion.SlotSubject = new SlimerArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Слюда")
        {
            CharacterMotion.SlotSubject = new MicaArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Бенгальский огонь")
        {
            CharacterMotion.SlotSubject = new SparklerArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Вспышка")
        {
            CharacterMotion.SlotSubject = new FlashArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Лунный свет")
        {
            CharacterMotion.SlotSubject = new MoonlightArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Батарейка")
        {
            CharacterMotion.SlotSubject = new BatteryArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Пустышка")
        {
            CharacterMotion.SlotSubject = new DummyArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Снежинка")
        {
            CharacterMotion.SlotSubject = new SnowflakeArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Медуза")
        {
            CharacterMotion.SlotSubject = new JellyfishArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Каменный цветок")
        {
            CharacterMotion.SlotSubject = new StoneFlowerArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Ночная звезда")
        {
            CharacterMotion.SlotSubject = new NightStarArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Колючка")
        {
            CharacterMotion.SlotSubject = new ThornArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Кристальная колючка")
        {
            CharacterMotion.SlotSubject = new CrystalThornArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Морской ёж")
        {
            CharacterMotion.SlotSubject = new SeaUrchinArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Серый мох")
        {
            CharacterMotion.SlotSubject = new GrayMossArtefact();
        }
        if (Inventory._currentSubject.NameSubject == "Пузырь")
        {
            CharacterMotion.SlotSubject = new BubbleArtefact();
        }
        // Consumables, body parts and money close the chain. A name missing from every list leaves
        // SlotSubject on its previous object.
        if (Inventory._currentSubject.NameSubject == "Хлеб")
        {
            CharacterMotion.SlotSubject = new BreadItem();
        }
        if (Inventory._currentSubject.NameSubject == "Колбаса")
        {
            CharacterMotion.SlotSubject = new SausageItem();
        }
        if (Inventory._currentSubject.NameSubject == "Тушенка")
        {
            CharacterMotion.SlotSubject = new StewItem();
        }
        if (Inventory._currentSubject.NameSubject == "Водка")
        {
            CharacterMotion.SlotSubject = new VodkaItem();
        }
        if (Inventory._currentSubject.NameSubject == "Энергетический напиток")
        {
            CharacterMotion.SlotSubject = new EnergyDrinkItem();
        }
        if (Inventory._currentSubject.NameSubject == "Бинт")
        {
            CharacterMotion.SlotSubject = new BandageItem();
        }
        if (Inventory._currentSubject.NameSubject == "Аптечка")
        {
            CharacterMotion.SlotSubject = new FirstAidKitItem();
        }
        if (Inventory._currentSubject.NameSubject == "Аптечка армейская")
        {
            CharacterMotion.SlotSubject = new ArmyFirstAidKitItem();
        }
        if (Inventory._currentSubject.NameSubject == "Аптечка научная")
        {
            CharacterMotion.SlotSubject = new ScientificFirstAidKitItem();
        }
        if (Inventory._currentSubject.NameSubject == "Антирадиационые препараты" || Inventory._currentSubject.NameSubject == "Антирадиационные препараты")
        {
            CharacterMotion.SlotSubject = new AntiRadiationPillsItem();
        }
        if (Inventory._currentSubject.NameSubject == "ПСИ-блокада")
        {
            CharacterMotion.SlotSubject = new PsiBlockadeItem();
        }
        if (Inventory._currentSubject.NameSubject == "Бутылка воды")
        {
            CharacterMotion.SlotSubject = new WaterBottleItem();
        }
        if (Inventory._currentSubject.NameSubject == "Анабиотик")
        {
            CharacterMotion.SlotSubject = new AnabioticItem();
        }
        if (Inventory._currentSubject.NameSubject == "Глаз плоти")
        {
            CharacterMotion.SlotSubject = new FleshEyeItem();
        }
        if (Inventory._currentSubject.NameSubject == "Копыто кабана")
        {
            CharacterMotion.SlotSubject = new BoarHoofItem();
        }
        if (Inventory._currentSubject.NameSubject == "Хвост слепого пса")
        {
            CharacterMotion.SlotSubject = new BlindDogTailItem();
        }
        if (Inventory._currentSubject.NameSubject == "Хвост псевдособаки")
        {
            CharacterMotion.SlotSubject = new PseudoDogTailItem();
        }
        if (Inventory._currentSubject.NameSubject == "Стопа снорка")
        {
            CharacterMotion.SlotSubject = new SnorkFootItem();
        }
        if (Inventory._currentSubject.NameSubject == "Рука зомби")
        {
            CharacterMotion.SlotSubject = new ZombieHandItem();
        }
        if (Inventory._currentSubject.NameSubject == "Щупальца кровососа")
        {
            CharacterMotion.SlotSubject = new BloodsuckerTentacle();
        }
        if (Inventory._currentSubject.NameSubject == "Часть тела контролера")
        {
            CharacterMotion.SlotSubject = new ControllerHand();
        }
        if (Inventory._currentSubject.NameSubject == "Мясо плоти")
        {
            CharacterMotion.SlotSubject = new FleshMeat();
        }
        if (Inventory._currentSubject.NameSubject == "Деньги")
        {
            CharacterMotion.SlotSubject = new Money2();
        }


        // Copying happens after all the name tests and goes straight from source to target, so no
        // snapshot is needed: _currentSubject was never replaced and still holds its original
        // values.
        CharacterMotion.SlotSubject.State = Inventory._currentSubject.State;
        CharacterMotion.SlotSubject.Cartridge = Inventory._currentSubject.Cartridge;
        // SightInstallation is copied before the texture check that follows, so a sighted source
        // gives a SlotSubject that shows TextureSubjectSniper.
        CharacterMotion.SlotSubject.SightInstallation = Inventory._currentSubject.SightInstallation;
        if (CharacterMotion.SlotSubject.SightInstallation)
        {
            CharacterMotion.SlotSubject.TextureSubject = CharacterMotion.SlotSubject.TextureSubjectSniper;
        }
        // ArtContainer, WeightUpGrade, UpGrade and SingModification are copied for every item
        // type, with no type check.
        CharacterMotion.SlotSubject.ArtContainer = Inventory._currentSubject.ArtContainer;
        CharacterMotion.SlotSubject.WeightUpGrade = Inventory._currentSubject.WeightUpGrade;
        CharacterMotion.SlotSubject.UpGrade = Inventory._currentSubject.UpGrade;
        CharacterMotion.SlotSubject.SingModification = Inventory._currentSubject.SingModification;
        // Stack is copied only for items whose TypeSubj is Catridge. For every other type,
        // SlotSubject keeps the Stack its class set, or the previous object's Stack when no name
        // matched.
        if (CharacterMotion.SlotSubject.TypeSubj == ItemData.TypeSubject.Catridge)
        {
            // Caps the copied amount at 30. Example: a source Stack of 45 gives 30 in SlotSubject,
            // while _currentSubject keeps 45. A source Stack of 12 is copied as 12, and exactly 30
            // takes this branch and also gives 30.
            if (Inventory._currentSubject.Stack >= 30)
            {
                CharacterMotion.SlotSubject.Stack = 30;
            }
            else
            {
                CharacterMotion.SlotSubject.Stack = Inventory._currentSubject.Stack;
            }
        }
    }
    /// <summary>
    /// For the character selected by Inventory._currentCharacterNumber, places a fresh copy of its
    /// equipped detector in backpack slot 1 and of its equipped weapon in backpack slot 0, each
    /// with a random State. It then copies the weapon's Cartridge, sight and upgrade values onto
    /// slot 0. Both slots are overwritten without checking what they held, and the equipped items
    /// themselves stay in place.
    /// </summary>
    public static void PrepareLootFromEquipment()
    {
        // A character number of 0 makes the whole method do nothing. Any other value is used
        // directly as an index into Data.CharacterD, so it must be below Count, and the backpack
        // must have at least two slots.
        if (Inventory._currentCharacterNumber != 0)
        {
            // Only the detector is null-checked. WeaponChar is read unconditionally further down
            // and must not be null.
            if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar != null)
            {
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор Отклик" || Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор ''Отклик''")
                {
                    // Slot 1 is replaced whatever it held. Random.Range with int arguments
                    // excludes the upper bound, so State here is a whole number from 0 to 49,
                    // stored into the float State.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new OtklikDetector();
                    // Only State is set on the detector copy. Its other values come from the
                    // class, not from the equipped detector.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = UnityEngine.Random.Range(0, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор Медведь" || Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор ''Медведь''")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new MedvedDetector();
                    // Same pattern with an upper bound of 60, giving a State from 0 to 59.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = UnityEngine.Random.Range(0, 60);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Модернизированный ''Медведь''")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new ModernizedMedvedDetector();
                    // Uses the same 0 to 59 range as the branch above, although the class differs.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = UnityEngine.Random.Range(0, 60);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор Велес" || Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор ''Велес''")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new VelesDetector();
                    // Upper bound 70, so State is 0 to 69, the widest detector range here.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = UnityEngine.Random.Range(0, 70);
                }
            }


            // A weapon name that matches none of these branches, including None or empty, leaves
            // slot 0 as it was. The copy block after the chain still writes the equipped weapon's
            // values into that slot.
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "ПМ")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new WeaponItem();
                // Most weapons get a State from 0 to 99. The equipped weapon's own State is not
                // used, so the loot copy's State is independent of it.
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Walther P99")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new WaltherP99();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Кора 919")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new M1911A1();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Кольт сталкера")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new M1911A1unique();
                // This branch has a raised floor: Range(75, 100) yields a State from 75 to 99.
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(75, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "H&K USP.45 Compact")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new USP45Compact();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Обрез")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Obres();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "МП5")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new MP5();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "ТОЗ 34")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new TOZ34();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "МР-135")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new MP135();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Бекас 12 М")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Bekas12();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Remington 870 Tactical")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Remington870Tactical();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Бекас 12М Tactical")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Bekas12Tactical();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Винчестер 1300")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Winchester1300();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "SPAS-12")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new SPAS12();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АКС 74у")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AKSy();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АК 74")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AK74();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АК 74 Штурмовой")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AK74Storm();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АН-94 Абакан")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AN94();
                // This branch and the next three have an upper bound of 80, so their State is 0 to
                // 79.
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 80);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "ОЦ-14 «Гроза»")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new OC14Storm();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 80);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "ВАЛ")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Val();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 80);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Винторез")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Vintores();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 80);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "FAMAS F1")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new FamasF1();
                // The remaining branches return to the 0 to 99 range.
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Enfield SA-80")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new EnfieldSa80Rifle();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "SIG 550")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Sig550Rifle();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "LR-300ML")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Lr300mlRifle();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "G36E")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new G36ERifle();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "СВУ")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new SvuRifle();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "СВД")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new SvdSniperRifle();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "РП-74")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Rp74MachineGun();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Гаусс пушка")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new GaussGun();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "SCAR SSR-14")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new SCARSSR();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = UnityEngine.Random.Range(0, 100);
            }
            // Runs whether or not a weapon branch matched. Cartridge and the upgrade values of the
            // equipped weapon carry over to the loot copy unchanged, while Stack and ArtContainer
            // are not copied.
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].Cartridge = Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.Cartridge;
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].SightInstallation = Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.SightInstallation;
            // SightInstallation is assigned just before this check, so a sighted equipped weapon
            // gives a loot copy that shows TextureSubjectSniper.
            if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].SightInstallation)
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].TextureSubject = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].TextureSubjectSniper;
            }
            // Weight and upgrade values are copied last. WeaponChar is left in place, so after
            // this call the character both holds the weapon and has a copy of it in slot 0.
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].WeightUpGrade = Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.WeightUpGrade;
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].UpGrade = Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.UpGrade;
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].SingModification = Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.SingModification;
        }
    }
}
