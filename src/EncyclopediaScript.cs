/*
 * Opens item catalogue panels for the encyclopedia screen. Each category method follows the same
 * steps. It instantiates the ItemPanel prefab under the scene object named Canvas and adds one
 * entry prefab per element of a Data list into the panel's first child. It fills each entry's
 * image and text, hands the item to the entry's SpecificationItemScript, then scales the panel to
 * the screen width. The methods differ only in the list read, the entry prefab and whether the
 * image is resized to its native size, and QuitEncyclopedia plays the menu sound and destroys the
 * object this script is on.
 */
using UnityEngine;
using UnityEngine.UI;

public class EncyclopediaScript : MonoBehaviour
{
	public void QuitEncyclopedia()
	{
		// Loads the clip from Resources on every call before playing it through the shared
		// Inventory.SoundMenu source.
		Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/contact_1");
		Inventory.SoundMenu.Play();
		Destroy(this.gameObject);
	}
	/// <summary>
	/// Lists Data.Artefacts with Itam entries, each image set to its texture's native size.
	/// </summary>
	public void ArtefactPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		// The clone is renamed so it carries the plain name ItemPanel instead of Unity's default
		// "(Clone)" suffix.
		ItemPanel.name = "ItemPanel";
		// SetParent keeps the world position by default, so the local position is reset next to
		// place the panel at the Canvas's local origin.
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		// Entries are added in list order; an empty list leaves the panel with no entries.
		for (int i = 0; i < Data.Artefacts.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.Artefacts[i].TextureSubject;
			entry.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.Artefacts[i].NameSubject + "\n" + Data.Artefacts[i].DescriptionSubject;
			// Passes the data item itself to the entry's SpecificationItemScript, alongside the
			// texture and text already shown.
			entry.GetComponent<SpecificationItemScript>().Item = Data.Artefacts[i];
		}
		// Screen.width is stored in a float before dividing, so the scale is fractional: 1920 /
		// 1280 = 1.5 and 960 / 1280 = 0.75, where dividing the int directly would give 1 and 0.
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
	/// <summary>
	/// Lists Data.SuitsEncyclopedia; unlike the artefact panel it does not call SetNativeSize, so
	/// each image keeps the size it has in the entry prefab.
	/// </summary>
	public void SuitPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.SuitsEncyclopedia.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.SuitsEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.SuitsEncyclopedia[i].NameSubject + "\n" + Data.SuitsEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.SuitsEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
	/// <summary>
	/// Lists Data.WeaponsEncyclopedia and is the only category that uses the WeaponItam entry
	/// prefab.
	/// </summary>
	public void WeaponPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.WeaponsEncyclopedia.Count; i++)
		{
			// WeaponItam entries are still filled through child 0 as a RawImage and child 1 as a
			// Text, the same layout as Itam.
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/WeaponItam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.WeaponsEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.WeaponsEncyclopedia[i].NameSubject + "\n" + Data.WeaponsEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.WeaponsEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
	/// <summary>
	/// Lists Data.CartridgeEncyclopedia with Itam entries at native image size.
	/// </summary>
	public void CartridgePanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.CartridgeEncyclopedia.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CartridgeEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.CartridgeEncyclopedia[i].NameSubject + "\n" + Data.CartridgeEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.CartridgeEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}

	/// <summary>
	/// Lists Data.MedicalEncyclopedia with Itam entries at native image size.
	/// </summary>
	public void MedicalPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.MedicalEncyclopedia.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.MedicalEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.MedicalEncyclopedia[i].NameSubject + "\n" + Data.MedicalEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.MedicalEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
	/// <summary>
	/// Lists Data.ProductsEncyclopedia with Itam entries at native image size.
	/// </summary>
	public void ProductsPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.ProductsEncyclopedia.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.ProductsEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.ProductsEncyclopedia[i].NameSubject + "\n" + Data.ProductsEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.ProductsEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
	/// <summary>
	/// Lists Data.EmptyEncyclopedia with Itam entries at native image size.
	/// </summary>
	public void EmptyPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.EmptyEncyclopedia.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.EmptyEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.EmptyEncyclopedia[i].NameSubject + "\n" + Data.EmptyEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.EmptyEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
	/// <summary>
	/// Lists Data.MutantsEncyclopedia; like the suit panel it skips SetNativeSize.
	/// </summary>
	public void MutantsPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject ItemPanel = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/ItemPanel"));
		ItemPanel.name = "ItemPanel";
		ItemPanel.transform.SetParent(GameObject.Find("Canvas").transform);
		ItemPanel.transform.localPosition = new Vector3(0, 0);
		for (int i = 0; i < Data.MutantsEncyclopedia.Count; i++)
		{
			GameObject entry = (GameObject)Instantiate(Resources.Load("Prefabs/Encyclopedia/Itam"));
			entry.transform.SetParent(ItemPanel.transform.GetChild(0));
			entry.transform.GetChild(0).GetComponent<RawImage>().texture = Data.MutantsEncyclopedia[i].TextureSubject;
			entry.transform.GetChild(1).GetComponent<Text>().text = Data.MutantsEncyclopedia[i].NameSubject + "\n" + Data.MutantsEncyclopedia[i].DescriptionSubject;
			entry.GetComponent<SpecificationItemScript>().Item = Data.MutantsEncyclopedia[i];
		}
		float QQ1 = Screen.width; QQ1 = QQ1 / 1280;
		ItemPanel.transform.localScale = new Vector3(QQ1, QQ1);
	}
}
