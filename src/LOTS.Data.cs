/*
 * Keeps game-wide data in static fields, so every script shares one copy through the Data type,
 * and Unity's serializer skips these fields despite the Serializable attribute.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public partial class Data : MonoBehaviour
{
    /// <summary>
    /// Stays null until some code assigns a Data instance to it.
    /// </summary>
    public static Data current;
    /// <summary>
    /// These static lists start out null rather than empty, until some code assigns them.
    /// </summary>
    public static List<Character> CharacterD;
    public static List<ConstructorPoints> Points;
    public static List<ConstructorDealer> Dealers;
    public static List<ArtefactBase> Artefacts;
    public static List<ConstructorWeapon> Weapons;
    public static List<ConstructorWeapon> WeaponsEncyclopedia;
    public static List<ArmorItem> Suits;
    public static List<ArmorItem> SuitsEncyclopedia;
    public static List<ItemData> PartsOfMutants;
    public static List<ItemData> CartridgeEncyclopedia;
    public static List<ItemData> MedicalEncyclopedia;
    public static List<ItemData> ProductsEncyclopedia;
    public static List<ItemData> EmptyEncyclopedia;
    public static List<ItemData> MutantsEncyclopedia;
    public static List<string> OldTask;
    /// <summary>
    /// Static counter that starts at zero.
    /// </summary>
    public static int KillingMutants_Data;
}
