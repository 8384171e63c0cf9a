/*
 * Grants a one-time starting bonus to the character at
 * Data.CharacterD[CharacterMotion._curCharacter], but only while that character's Life and Bonus
 * flags are both true. TypeChInt picks a block and Skill picks a branch inside it, and since
 * neither value is written here, at most one branch runs per call. A branch can add 500 cash,
 * change the weapon, suit or detector, adjust weapon, health or bleeding values, and write items
 * into numbered CharBackpack slots. Many changes are guarded by a price test on CostSubject, so
 * gear worth at least the threshold is kept. Each branch in the blocks for TypeChInt 1 to 8, 11
 * and 12 sets Bonus to false, which makes a repeat call do nothing. All state is shared through
 * static Data and CharacterMotion members, so the caller must set _curCharacter, and fill
 * Data.Artefacts wherever an artefact branch can run, before calling.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// A MonoBehaviour whose only member is the static ApplyCharacterBonus, so callers use the type
/// name and need no instance of it in a scene.
/// </summary>
public class Bonus : MonoBehaviour {

    /// <summary>
    /// Takes no arguments and returns nothing. Every statement indexes Data.CharacterD with
    /// CharacterMotion._curCharacter again, so all writes land on whichever entry that index
    /// selects when the line runs. WeaponChar, SuitChar and CharBackpack are read or written
    /// without null checks, so the selected entry must have them set before any branch that touches
    /// them runs.
    /// </summary>
    public static void ApplyCharacterBonus()
    {
        // A character whose Life is false gets nothing, and its Bonus flag is left as it was, so a
        // later call made when Life is true can still grant the bonus.
        if (Data.CharacterD[CharacterMotion._curCharacter].Life)
        { 
            // Block for TypeChInt 1. Each if below tests a different Skill value and nothing here
            // writes Skill, so no more than one branch matches. A Skill with no branch, for
            // example 7, adds no cash, changes no gear and leaves Bonus true.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 1)
            {
                // Skill 1 clears Bonus before the other writes rather than after them. The branch
                // has no early exit, so this order gives the same final state as the later
                // branches that clear it last.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // Cash grows by a flat 500 in every branch that grants it. For example, a
                    // balance of 1200 becomes 1700, with no cap applied here.
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    // The swap is a price test, not a type test. A weapon with CostSubject 2000
                    // becomes a TOZ34 whatever its type, while one at 2100 or more is kept.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 2100)
                    {
                        // WeaponChar now holds a fresh TOZ34, so upgrades or wear set on the
                        // previous weapon object do not carry over to it.
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new TOZ34();
                    }
                    // Slots 1 to 4 are overwritten whatever they held before. Slot 0 is never
                    // written by this branch or by any other branch in the method.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                }
                // Skill 2 uses the same 2100 weapon limit but gives an MP135. It fills only slots
                // 1 to 3, so slot 4 keeps whatever it held.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    // For example, a weapon priced 1500 is replaced by the MP135, and one priced
                    // 2100 stays.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 2100)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP135();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 3 follows the Skill 1 pattern with the same 2100 limit, but the
                // replacement is a Bekas12, and slots 1 to 4 end with bread.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 2100)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Bekas12();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 4 leaves the weapon alone and tests the suit instead. Slot 4 gets a
                // sausage rather than bread.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    // The suit limit is 14000. A suit priced 13999 becomes an ArmorSuitOne, and
                    // one priced 14000 or more is kept.
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < 14000)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new ArmorSuitOne();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 5 puts a random artefact in slot 1 first, then runs the weapon test and
                // replaces the detector. Because slot 1 is taken, the usual consumables shift up
                // one slot.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    // Unity's integer Random.Range excludes its max, so any artefact in the list
                    // can be given. If the list is empty there is no valid index.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    // The AK74 limit here is 2500, not 2100 as in the lower skills. A weapon
                    // costing 2100 to 2499 is still replaced at this level.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 2500)
                    {
                        // The AK74 is a new instance, so the cost test above compared the old
                        // weapon with the literal 2500, not with the AK74's own CostSubject.
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    }
                    // The detector is set without any price test, so whatever detector the
                    // character held is replaced by a new MedvedDetector.
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    // Slot 1 already holds the artefact, so pills, bandage and first aid kit go to
                    // slots 2, 3 and 4 instead of 1, 2 and 3.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 6 changes no equipment. It adds cash, places an artefact in slot 8 and
                // fills slots 1 to 4 with consumables.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    // Writing index 8 means CharBackpack must have at least nine entries, a larger
                    // size than any branch that stops at slot 5 needs.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[8] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 8 combines the 15000 weapon limit with an unconditional detector swap, and
                // fills only slots 1 to 3.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    // The limit jumps to 15000 at this level, so most weapons below that price are
                    // replaced by the AN94.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 15000)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AN94();
                    }
                    // The VelesDetector replaces any detector held, with no price test, unlike the
                    // weapon above it.
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 12 tests the suit against 16000. A suit priced 15000 becomes a SevaSuit,
                // and one at 16000 or more is kept.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 12)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < 16000)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SevaSuit();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 18 has the highest literal limit in this block. A suit priced 30000
                // becomes an ExoskeletonSuit, and one priced 48000 or more is kept.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 18)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < 48000)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new ExoskeletonSuit();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 20 uses the same 15000 weapon limit as Skill 8 but gives an
                // SvdSniperRifle, and also replaces the detector unconditionally.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 20)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 15000)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new SvdSniperRifle();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
            }
            // Block for TypeChInt 2. Its price tests compare with the CostSubject of a newly built
            // item rather than a literal, so each threshold follows that item's own price.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 2)
            {
                // Skill 1 gives only three slots, with bread in slot 3 and no first aid kit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // A temporary TOZ34 is built only to read its CostSubject, and a second one is
                    // built for the swap. The test is strict, so a weapon priced exactly like a
                    // TOZ34 is kept.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new TOZ34().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new TOZ34();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BreadItem();
                }
                // Skill 2 runs two independent tests. For example, a cheap weapon with a dear suit
                // gets only the Winchester1300, and the suit is kept.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Winchester1300().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Winchester1300();
                    }
                    // The suit test does not depend on the weapon test above; both, one or neither
                    // swap can happen.
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < new LeatherCloak().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new LeatherCloak();
                    }
                    // This branch writes only slots 1 and 2, starting with the bandage, so no
                    // anti-radiation pills are given and slots 3 and up keep their contents.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 3 swaps the weapon for an MP5 only when the current one is cheaper than an
                // MP5, and gives just a bandage and a kit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new MP5().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP5();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 4 has no price test. A BanditVeteranSuit replaces whatever suit is worn,
                // even a dearer one.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BanditVeteranSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                }
                // Skill 5 grants cash and three consumables only. Weapon, suit and detector stay
                // as they are.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 6 gives the same three consumables as Skill 5 on top of the suit and
                // weapon changes.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // The suit is replaced unconditionally, while the weapon below is replaced
                    // only if it is cheaper than an AK74.
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BanditVeteranSuit();
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AK74().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 10 mirrors Skill 6, with Val as the weapon and Val's own price as the
                // limit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 10)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BanditVeteranSuit();
                    // The weapon test uses a temporary Val, so a weapon priced the same as a Val
                    // is kept.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Val().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Val();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
            // Block for TypeChInt 3. Its kits are ArmyFirstAidKitItem, and most branches fill only
            // slots 1 and 2.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 3)
            {
                // Skill 1 changes no equipment. It adds cash, clears Bonus and fills slots 1 to 3,
                // with bread last.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BreadItem();
                }
                // Skill 2 offers an AK74, but only outside the scene named Kordon.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AK74().CostSubject)
                    {
                        // Both conditions must hold: the weapon is cheaper than an AK74 and the
                        // active scene's name is not "Kordon". In that scene the weapon is kept
                        // even when it is cheaper, but the cash, items and cleared Bonus still
                        // apply, so the swap is not tried again later.
                        if (SceneManager.GetActiveScene().name != "Kordon") //Забавно выглядит при запуске
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                        }
                    }
                    // The slots are written after the weapon test whatever its result, so the
                    // items arrive even when the weapon swap is skipped.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                }
                // Skill 3 replaces the suit with a BerylSuit without any price test and leaves the
                // weapon alone.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BerylSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                }
                // Skill 5 follows the Skill 2 pattern, with Val as both the price limit and the
                // replacement.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Val().CostSubject)
                    {
                        // The scene name is compared with string inequality, which is exact and
                        // case-sensitive, so only a scene named exactly Kordon blocks the swap.
                        if (SceneManager.GetActiveScene().name != "Kordon") //Забавно выглядит при запуске
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Val();
                        }
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                }
                // Skill 8 follows the same scene-guarded pattern as Skills 2 and 5.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AN94().CostSubject)
                    {
                        // This uses the same Kordon exclusion. The price bar here is the
                        // AN94's price.
                        if (SceneManager.GetActiveScene().name != "Kordon") //Забавно выглядит при запуске
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AN94();
                        }
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                }
                // Skill 14 replaces the suit with a BulatSuit unconditionally and adds the usual
                // two Army-kit slots.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 14)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BulatSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                }
                // Skill 15 keeps the current suit and changes one of its values instead of
                // replacing it.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 15)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // This writes into the suit object held now. The value is set, not added, so 0
                    // becomes 2 and 3 also becomes 2.
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer = 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new ArmyFirstAidKitItem();
                }
            }
            // Block for TypeChInt 4. Each weapon or suit test compares with the price of a newly
            // built item of the kind it would give.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 4)
            {
                // Skill 1 offers a Bekas12Tactical and fills slots 1 to 4, with stew in slot 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Bekas12Tactical().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Bekas12Tactical();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new StewItem();
                }
                // Skill 2 offers an AKSy and fills slots 1 to 3.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AKSy().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AKSy();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 3 runs the AK74 test first, then writes an artefact and consumables, so
                // the artefact is given whether or not the weapon changes.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AK74().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    }
                    // The artefact takes slot 1, which moves pills, bandage and kit to slots 2 to
                    // 4.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    // VOG25 is placed in a backpack slot, not in WeaponChar.
                    // CharBackpack must therefore have at least 6 entries.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new VOG25();
                }
                // Skill 6 combines a price-tested Val with an unconditional MedvedDetector and a
                // sausage in slot 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Val().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Val();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem(); 
                }
                // Skill 7 is Skill 6 with an AN94 and the AN94's price as the limit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 7)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AN94().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AN94();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                }
                // Skill 8 tests the suit only. A suit cheaper than a DutyArmorSuit is replaced,
                // and the weapon is untouched.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < new DutyArmorSuit().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new DutyArmorSuit();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                }
                // Skill 10 is Skill 8 with a SevaDutySuit as both limit and replacement.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 10)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < new SevaDutySuit().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SevaDutySuit();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                }
                // Skill 14 offers an SvdSniperRifle under its own price and replaces the detector
                // unconditionally.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 14)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new SvdSniperRifle().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new SvdSniperRifle();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 15 replaces the suit with a DutyExoskeletonSuit without a price test.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 15)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new DutyExoskeletonSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
            // Block for TypeChInt 5. No branch here tests a price, so every swap replaces the
            // current item even when it costs more.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 5)
            {
                // Skill 1 always ends with a Bekas12 as WeaponChar, whatever was held before.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Bekas12();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 2 replaces the weapon with an AKSy and fills slots 1 to 3.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AKSy();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 3 sets an AK74, an artefact in slot 1, consumables in slots 2 to 4 and a
                // sausage in slot 5, so CharBackpack needs at least six entries.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new SausageItem();
                }
                // Skill 5 replaces both the weapon and the detector without price tests.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Lr300mlRifle();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 8 replaces the weapon with a Sig550Rifle and leaves the detector alone.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Sig550Rifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 9 changes only the suit, to a MercenaryExoskeletonSuit, and adds a sausage
                // in slot 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 9)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new MercenaryExoskeletonSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                }
            }
            // Block for TypeChInt 6. Swaps here are unconditional, and two branches upgrade the
            // held weapon in place instead of replacing it.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 6)
            {
                // Skill 1 replaces the weapon with a Winchester1300 and fills slots 1 to 4, ending
                // with bread.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Winchester1300();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                }
                // Skill 2 replaces the weapon with an MP5 and adds a VOG25 in slot 5.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP5();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    // Slot 4 is skipped, so whatever it held stays there while slot 5 gets the
                    // VOG25.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new VOG25();
                }
                // Skill 3 replaces the weapon and puts an artefact in slot 1, shifting the
                // consumables to slots 2 to 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new EnfieldSa80Rifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                }
                // Skill 5 replaces the suit, the weapon and the detector, each without a price
                // test.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new GuardianOfFreedomSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Lr300mlRifle();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 8 keeps the held weapon and changes its fields in place, so the result
                // depends on which weapon the character already carries.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // UpGrade is set to 2, not raised by 2, so a weapon at UpGrade 3 ends at 2.
                    // WeaponChar must not be null here, since its fields are written directly.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.UpGrade = 2;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                    // State is set to 100 whatever it was before, for example 40 becomes 100.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                }
                // Skill 10 replaces the suit and detector but modifies the held weapon in place,
                // setting two flags and State to 100.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 10)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SevaFreedomSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation = true;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification = true;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 14 replaces the suit and detector and leaves the weapon as it is.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 14)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new FreedomExoskeletonSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 16 replaces the weapon with a G36ERifle without a price test.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 16)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new G36ERifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
            // Block for TypeChInt 7. It mixes literal price limits with unconditional swaps.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 7)
            {
                // Skill 1 swaps the weapon only below 1450, but replaces the suit unconditionally.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // For example, a weapon priced 1449 becomes an MP135, and one priced 1450 is
                    // kept.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 1450)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP135();
                    }
                    // The ChN1Vest replaces any suit with no price test, so a dearer suit is lost
                    // here.
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new ChN1Vest();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 2 uses a literal 2000 limit for the MP5 and fills slots 1 to 3.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // A weapon costing 2000 or more is kept. For example, 1999 is replaced by the
                    // MP5, and 2000 is not.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 2000)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP5();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 3 changes no equipment. It places an artefact in slot 1, consumables in
                // slots 2 to 4 and a VOG25 in slot 5.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new VOG25();
                }
                // Skill 5 also replaces the detector with a MedvedDetector with no price test.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // The same 2500 limit and AK74 are used here as at the class 1 skill 5
                    // level.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < 2500)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 6 replaces both the suit and the weapon unconditionally.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new RadarSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Lr300mlRifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 8 replaces the weapon with a Sig550Rifle whatever its price.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Sig550Rifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 10 replaces the suit and detector and leaves the weapon alone.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 10)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new ChnThreeSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
            // Block for TypeChInt 8. Every swap here is unconditional.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 8)
            {
                // Skill 1 sets an MP5 and fills slots 1 to 4 with bread last.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP5();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                }
                // Skill 2 writes slots 1 to 5 in a row, ending with a VOG25, so CharBackpack needs
                // at least six entries.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new VOG25();
                }
                // Skill 3 changes no equipment. It gives an artefact in slot 1 and consumables in
                // slots 2 to 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                }
                // Skill 5 replaces the weapon and adds a sausage in slot 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Lr300mlRifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                }
                // Skill 8 replaces both the weapon and the detector.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Sig550Rifle();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 9 replaces the suit with an ExoskeletonSuit and the detector with a
                // VelesDetector.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 9)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new ExoskeletonSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 10 changes only the suit and fills slots 1 to 3.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 10)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SevaMonolithSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 12 replaces the weapon with a GaussGun and the detector with a
                // VelesDetector.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 12)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new GaussGun();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 14 changes only the suit, to a MonolithExoskeletonSuit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 14)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new MonolithExoskeletonSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 16 replaces the weapon with an SvdSniperRifle.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 16)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new SvdSniperRifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
            // Block for TypeChInt 9. Its branches give no cash, items or new gear. They raise the
            // held weapon's Damage, set its State to 100, raise CurHealth and lower Bleeding.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9)
            {
                // Skill 1 adds 0.5 to Damage, for example 3.0 becomes 3.5, sets State to 100,
                // raises CurHealth by 5 and lowers Bleeding by 2.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage += 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                }
                // Skill 2 applies exactly the same changes as Skill 1.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage += 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                }
                // Skill 3 raises Damage by 1.5 instead of 0.5, for example 3.0 becomes 4.5. The
                // health and bleeding changes match Skill 1.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage += 1.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                }
                // Skill 4 keeps the 0.5 damage step but doubles the rest: CurHealth rises by 10,
                // so 60 becomes 70, and Bleeding falls by 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage += 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 10;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 4;
                }
                // Skill 5 applies the same changes as Skill 1.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage += 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                }
                // Skill 6 applies the same changes as Skill 1.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage += 0.5f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                }
            }
            // Block for TypeChInt 10. It runs only when TypeChar is also
            // Character.TypeCharacter.Зомби, so a TypeChInt 10 character of any other TypeChar
            // gets nothing from this method.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus 
                && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10
                && Data.CharacterD[CharacterMotion._curCharacter].TypeChar == Character.TypeCharacter.Зомби)   //НПС зомби
            {
                // Skill 1 places an artefact in slot 8 and consumables in slots 1 to 4, adds
                // health and lowers bleeding. Cash comes last, which gives the same result as
                // adding it first.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    // Slot 8 is written here, so CharBackpack needs at least nine entries for this
                    // branch.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[8] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new SausageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                }
                // Skill 2 puts the artefact in slot 1 instead, with consumables in slots 2 to 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                }
                // Skill 3 matches Skill 2 and adds stew in slot 5.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new StewItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                }
                // Skill 4 gives health, a bleeding change, an artefact and three consumables, but
                // no cash.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                }
                // Skill 5 matches Skill 2 and then replaces the weapon with an SPAS12 with no
                // price test.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new SPAS12();
                }
                // Skill 6 gives the same changes as Skill 2.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 5;
                    Data.CharacterD[CharacterMotion._curCharacter].Bleeding -= 2;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                }
            }
            // Block for TypeChInt 11. Every swap here is unconditional.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 11)
            {
                // Skill 1 replaces both suit and weapon and fills slots 1 to 4, ending with bread.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new EcologSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP135();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                }
                // Skill 2 replaces the weapon with an MP5.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP5();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 3 changes no equipment. It gives an artefact in slot 1, consumables in
                // slots 2 to 4 and a sausage in slot 5.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] = new SausageItem();
                }
                // Skill 4 replaces the weapon with an AK74 and the detector with a MedvedDetector.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new MedvedDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 5 replaces the weapon with a Sig550Rifle.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Sig550Rifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 6 replaces both suit and weapon.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new EcologGreenSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AN94();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 8 replaces the weapon with a Vintores and the detector with a
                // VelesDetector.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 8)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Vintores();
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new VelesDetector();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 11 replaces the suit with a SevaSuit without the 16000 test that TypeChInt
                // 1 uses for the same suit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 11)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SevaSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 14 replaces the weapon with an SvdSniperRifle whatever its price.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 14)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new SvdSniperRifle();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
            // Block for TypeChInt 12. Skills 1 to 6 give the same cash, gear tests and items as
            // the TypeChInt 2 block, and Skill 15 stands in for that block's Skill 10.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bonus && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 12)
            {
                // Skill 1 gives pills, a bandage and bread in slots 1 to 3, with no first aid kit.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 1)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // The weapon is replaced only when it is cheaper than a new TOZ34, so
                    // the same shotgun or a dearer weapon is kept.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new TOZ34().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new TOZ34();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new BreadItem();
                }
                // Skill 2 runs independent weapon and suit tests. Either swap can happen without
                // the other, and Bonus is cleared last.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 2)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Winchester1300().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Winchester1300();
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject < new LeatherCloak().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new LeatherCloak();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 3 offers an MP5 under the MP5's own price and gives a bandage and kit
                // only.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 3)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new MP5().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new MP5();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                }
                // Skill 4 replaces the suit with a BanditVeteranSuit unconditionally and fills
                // slots 1 to 4.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 4)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BanditVeteranSuit();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] = new BreadItem();
                }
                // Skill 5 changes no equipment and gives three consumables.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 6 gives pills, bandage and kit in slots 1 to 3 along with the suit and
                // weapon changes.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    // The suit is replaced unconditionally, and the weapon only if it is cheaper
                    // than an AK74.
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new BanditVeteranSuit();
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new AK74().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new AK74();
                    }
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
                // Skill 15 replaces the suit with a SunsetSuit unconditionally, while the weapon
                // is swapped only if it is cheaper than a Vintores.
                if (Data.CharacterD[CharacterMotion._curCharacter].Skill == 15)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += 500;
                    Data.CharacterD[CharacterMotion._curCharacter].Bonus = false;
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new SunsetSuit();
                    // A weapon priced the same as a Vintores, or more, is kept. Cheaper ones
                    // become a new Vintores.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject < new Vintores().CostSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new Vintores();
                    }
                    // The consumables are written after both equipment steps, whatever the weapon
                    // test decided.
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] = new AntiRadiationPillsItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] = new BandageItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] = new FirstAidKitItem();
                }
            }
        }
    }
}
