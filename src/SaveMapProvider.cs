using UnityEngine;
/// <summary>
/// Every user reads and writes this one SaveOneMap instance, so a change made through one is seen
/// by all.
/// </summary>
public static class SaveMapProvider
{
	public static SaveOneMap SharedSaveMap = new SaveOneMap();

	/// <summary>
	/// Loads the default world (Resources/DefaultMap.json: the status, one record per map point and
	/// the starting characters) into SharedSaveMap, the source of a new game and of each map's first
	/// visit. Called at the menu's start, so each new game begins from a fresh copy.
	/// </summary>
	public static void AddTalentEffect()
	{
		SharedSaveMap = JsonUtility.FromJson<SaveOneMap>(Resources.Load<TextAsset>("DefaultMap").text);
	}
}
