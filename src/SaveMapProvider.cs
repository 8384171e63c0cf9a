using UnityEngine;
/// <summary>
/// Every user reads and writes this one SaveOneMap instance, so a change made through one is seen
/// by all.
/// </summary>
public static class SaveMapProvider
{
	public static SaveOneMap SharedSaveMap = new SaveOneMap();
}
