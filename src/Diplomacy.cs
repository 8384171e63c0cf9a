/*
 * Runs the faction diplomacy panel. ShowDealer fills the panel for one group from Data.Dealers and
 * the relation values in GameSettings.Matrix, and stores the chosen group and the price of the
 * next improvement in two fields. ImproveRelationships reads those fields, so ShowDealer must run
 * for a group before its improve button is used. It charges the current character's cash, raises
 * the relation both ways and calls ShowDealer again to redraw. LeaveGroup moves the current
 * character to group 0, lowers the relation with the old group and redraws for group 0, while
 * QuitDiplomacy checks the character's relation row for an achievement and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Diplomacy : MonoBehaviour
{
	/// <summary>
	/// Group index last passed to ShowDealer; ImproveRelationships and its messages act on this
	/// group.
	/// </summary>
	int IDGroup;
	/// <summary>
	/// Price of the next relation step for IDGroup, set by ShowDealer from the current relation
	/// value: 150000, 100000 or 50000.
	/// </summary>
	int ImproveRelat;
	public void QuitDiplomacy()
	{
		// The achievement is granted only when the current character's group has no relation entry
		// equal to zero in columns 0 through 11; a single zero entry is enough to log instead.
		bool HipGroup = true;
		for (int i = 0; i < 12; i++)
		{
			if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, i] == 0) HipGroup = false;
		}
		if (HipGroup) GPSscript.CompleteAchievement("ACHIEVEMENT_DIPLOMACY_ID");
		else Debug.Log("NOdip");
		Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/contact_1");
		Inventory.SoundMenu.Play();
		// Finds the panel by its scene name rather than using this component's own object, so a
		// panel not named DiplomacyShow is left in place.
		Destroy(GameObject.Find("DiplomacyShow"));
	}
	public void ShowDealer(int _IDGroup)
	{
		IDGroup = _IDGroup;
		Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/contact_1");
		Inventory.SoundMenu.Play();
		GameObject panel = this.gameObject;
		// The header under child 3 shows the selected group; for group 0 the saved HeroName
		// replaces the group name.
		panel.transform.GetChild(3).transform.GetChild(0).GetComponent<RawImage>().texture = Data.Dealers[_IDGroup].IconGroup;
		panel.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().text = Data.Dealers[_IDGroup].NameGroup + "\n" + Data.Dealers[_IDGroup].DescriptionGroup;
		if (_IDGroup == 0) panel.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName") + "\n" + Data.Dealers[_IDGroup].DescriptionGroup;
		// Each of the 13 rows in the list under child 1/0 gets its group's icon and text, and the
		// matching bar row under child 3/2 is coloured from Matrix[_IDGroup, i].
		for (int i = 0; i < 13; i++)
		{
			panel.transform.GetChild(1).transform.GetChild(0).transform.GetChild(i).transform.GetChild(0).GetComponent<RawImage>().texture = Data.Dealers[i].IconGroup;
			panel.transform.GetChild(1).transform.GetChild(0).transform.GetChild(i).transform.GetChild(1).GetComponent<Text>().text = Data.Dealers[i].NameGroup + "\n" + Data.Dealers[i].DescriptionGroup;
			if (i == 0) panel.transform.GetChild(1).transform.GetChild(0).transform.GetChild(i).transform.GetChild(1).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName") + "\n" + Data.Dealers[i].DescriptionGroup;
			for (int j = 0; j < 10; j++)
			{
				// Ten bars per row: a value of 0 lights bar 0 red, and 1 lights bars 0 and 1
				// yellow. A value above 1 lights bars 0 through the value green, e.g. 4 gives five
				// green and five grey. A negative value matches no branch, so the bars keep their
				// previous colours.
				if (GameSettings.Matrix[_IDGroup, i] == 0)
				{
					if (j <= 0) panel.transform.GetChild(3).transform.GetChild(2).transform.GetChild(i).transform.GetChild(1).GetChild(j).GetComponent<RawImage>().color = new Color(0.9f, 0.2f, 0.2f, 1f);
					else panel.transform.GetChild(3).transform.GetChild(2).transform.GetChild(i).transform.GetChild(1).GetChild(j).GetComponent<RawImage>().color = new Color(0.75f, 0.75f, 0.75f, 0.6f);
				}
				if (GameSettings.Matrix[_IDGroup, i] == 1)
				{
					if (j <= 1) panel.transform.GetChild(3).transform.GetChild(2).transform.GetChild(i).transform.GetChild(1).GetChild(j).GetComponent<RawImage>().color = new Color(0.9f, 0.8f, 0.2f, 1f);
					else panel.transform.GetChild(3).transform.GetChild(2).transform.GetChild(i).transform.GetChild(1).GetChild(j).GetComponent<RawImage>().color = new Color(0.75f, 0.75f, 0.75f, 0.6f);
				}
				if (GameSettings.Matrix[_IDGroup, i] > 1)
				{
					if (j <= GameSettings.Matrix[_IDGroup, i]) panel.transform.GetChild(3).transform.GetChild(2).transform.GetChild(i).transform.GetChild(1).GetChild(j).GetComponent<RawImage>().color = new Color(0.2f, 0.94f, 0.1f, 1f);
					else panel.transform.GetChild(3).transform.GetChild(2).transform.GetChild(i).transform.GetChild(1).GetChild(j).GetComponent<RawImage>().color = new Color(0.75f, 0.75f, 0.75f, 0.6f);
				}
			}
			// There is no improve button for the character's own group or for group 0. Otherwise
			// the price falls as the character's group's relation to the selected group rises,
			// e.g. -2 or 0 costs 150000, 1 costs 100000 and 3 costs 50000.
			if ((_IDGroup == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt) | (_IDGroup == 0)) { panel.transform.GetChild(3).transform.GetChild(3).gameObject.SetActive(false); } else
			{
				panel.transform.GetChild(3).transform.GetChild(3).gameObject.SetActive(true);
				if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, _IDGroup] <= 0){
					panel.transform.GetChild(3).transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Улучшить отношения за " + 150000 + "ru";
					ImproveRelat = 150000;
				}
				if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, _IDGroup] == 1){
					panel.transform.GetChild(3).transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Улучшить отношения за " + 100000 + "ru";
					ImproveRelat = 100000;
				}
				if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, _IDGroup] > 1){
					panel.transform.GetChild(3).transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Улучшить отношения за " + 50000 + "ru";
					ImproveRelat = 50000;
				}
			}
			// The leave button appears only when the current character is index 0 and belongs to a
			// group other than 0; its label names the current TypeChar.
			if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0 && CharacterMotion._curCharacter == 0)
			{
				panel.transform.GetChild(3).transform.GetChild(4).gameObject.SetActive(true);
				panel.transform.GetChild(3).transform.GetChild(4).GetChild(0).GetComponent<Text>().text = "Покинуть группировку: " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar;
			} else panel.transform.GetChild(3).transform.GetChild(4).gameObject.SetActive(false);
		}
	}
	public void ImproveRelationships()
	{
		// Stops only when both directions are already at the cap of 9; if one side is below 9 the
		// purchase still goes through and the capped side stays at 9.
		if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup] >= 9 && GameSettings.Matrix[IDGroup, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] >= 9) return;
		if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= ImproveRelat)
		{
			// The message is chosen from the value before the increment, matching the price bands
			// set in ShowDealer.
			if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup] <= 0) Inventory.MessagePanel("\nУлучшены отношения между группировками: " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar + " и " + Data.Dealers[IDGroup].NameGroup + "\n" + Data.Dealers[IDGroup].NameGroup + ":\nНаши бойцы перестанут вас атаковать, пока вы не нарушите перемирие...");
			if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup] == 1) Inventory.MessagePanel("\nУлучшены отношения между группировками: " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar + " и " + Data.Dealers[IDGroup].NameGroup + "\n" + Data.Dealers[IDGroup].NameGroup + ":\nНеплохо! Наши отношения крепнут, бойцы довольны...");
			if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup] > 1) Inventory.MessagePanel("\nУлучшены отношения между группировками: " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar + " и " + Data.Dealers[IDGroup].NameGroup + "\n" + Data.Dealers[IDGroup].NameGroup + ":\nНам определенно нравится ваш подход к дипломатии!...");
			Data.CharacterD[CharacterMotion._curCharacter].Cash -= ImproveRelat;
			// Both directions are raised by one and clamped at 9, e.g. 1 becomes 2, so the next
			// ShowDealer call prices the following step at 50000.
			GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup]++;
			if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup] > 9) GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, IDGroup] = 9;
			GameSettings.Matrix[IDGroup, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt]++;
			if (GameSettings.Matrix[IDGroup, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] > 9) GameSettings.Matrix[IDGroup, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] = 9;
			// Redrawing recalculates ImproveRelat from the new value; without it the next click
			// would charge the old price.
			ShowDealer(IDGroup);
		}
		else Inventory.MessagePanel("Для улучшения отношений группировок недостаточно средств...");
	}
	public void LeaveGroup()
	{
		// Kept because TypeChInt is reset to 0 below, and the final message still needs the old
		// group's name.
		int _TypeChInt = Data.CharacterD[CharacterMotion._curCharacter].TypeChInt;
		Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Странник;
		Data.CharacterD[CharacterMotion._curCharacter].NameCharac = Character.TypeCharacter.Странник.ToString();
		GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite =
			Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
		// Runs while TypeChInt still holds the old group: every other character from index 1 in
		// that group loses ControlGamer, and index 0 is skipped.
		for (int h = 1; h < Data.CharacterD.Count; h++)
		{
			if (Data.CharacterD[h].TypeChInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt) Data.CharacterD[h].ControlGamer = false;
		}
		// The relation between group 0 and the old group drops by 3 in both directions with a
		// floor of 1, e.g. 5 becomes 2 and 3 becomes 1.
		GameSettings.Matrix[0, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] -= 3;
		if (GameSettings.Matrix[0, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] <= 1) GameSettings.Matrix[0, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] = 1;
		GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, 0] -= 3;
		if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, 0] <= 1) GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, 0] = 1;
		Data.CharacterD[CharacterMotion._curCharacter].TypeChInt = 0;
		// Redraws the panel for group 0, which hides both the improve and the leave buttons
		// because the character is now in group 0.
		ShowDealer(0);		
		Inventory.MessagePanel("\n" + PlayerPrefs.GetString("HeroName") + " покинул группировку: " + Data.Dealers[_TypeChInt].NameGroup);
	}
}
