using System;

/// <summary>
/// skinName is the prefab loaded through ResourceManager.LoadLocalizedPrefab; the installed
/// actor object is named after it.
/// </summary>
[Serializable]
public class AdventureSkin
{
	public int id;
	public string skinName;
}
