using UnityEngine;

/// <summary>
/// The game database, loaded from Resources/adventure. AdventureManager.StartGame works on an
/// instantiated copy, so the values changed in play never reach the loaded resource. Ids must be
/// unique within each array; the six flag ids are overwritten by StartGame.
/// </summary>
public class AdventureAsset : ScriptableObject
{
	public AdventureFlag[] flags;
	public AdventureEnum[] enums;
	public AdventureScene[] scenes;
	public AdventureItem[] items;
	public AdventureSkin[] skins;
	public AdventureMinigame[] minigames;
	
	public int locationFlagId;
	public int lastLocationFlagId;
	public int enterModeFlagId;
	public int heroFlagId;
	public int difficultyFlagId;
	public int languageFlagId;
}
