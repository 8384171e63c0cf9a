/*
 * Serves as the common base for every weapon item, adding nothing to ItemData.
 */
using UnityEngine;

[System.Serializable]
public class ConstructorWeapon : ItemData {
	public ConstructorWeapon () {
	}
}
