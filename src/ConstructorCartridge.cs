/*
 * Serves as the common base for every cartridge item; it adds nothing to ItemData.
 */
using UnityEngine;

[System.Serializable]
public class ConstructorCartridge : ItemData {
	public ConstructorCartridge () {
	}
}
