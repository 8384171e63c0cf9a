/*
 * Serves as the common base for every grenade item, with no members of its own.
 */
using UnityEngine;

[System.Serializable]
public class ConstructorGrenade : ItemData {
	public ConstructorGrenade () {
	}
}
