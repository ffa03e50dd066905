using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads resources that exist per language. A localized load tries "name_xx" for the current
/// language first (xx: pl, en, ja for flag 2's values 1, 2, 3) and then the plain "name".
/// </summary>
public class ResourceManager
{
	/// <summary>
	/// Resource path of a sound effect clip; {0} is the clip name.
	/// </summary>
	public const string SfxFileNameTemplateInt = "Sfx/{0}";
	
	private static readonly string[] LANGUAGE_SUFFIXES = new string[] { null, "pl", "en", "ja" };
	
	private static ResourceManager instance = null;
	
	public static ResourceManager Instance
	{
		get
		{
			if (instance == null)
				instance = new ResourceManager();
			return instance;
		}
	}
	
	private int language = 1;
	
	public void SetLanguage(int language)
	{
		if (this.language != language && Debugger.DebugLog)
			Debug.Log("[ResourceManager] SetLanguage " + language);
		this.language = language;
	}
	
	public GameObject LoadLocalizedPrefab(string name)
	{
		return LoadLocalized(name, typeof(GameObject)) as GameObject;
	}
	
	public SpeechAsset LoadLocalizedSubtitles(string name)
	{
		return LoadLocalized(name, typeof(SpeechAsset)) as SpeechAsset;
	}
	
	private Object LoadLocalized(string name, Type type)
	{
		if (language > 0 && language < LANGUAGE_SUFFIXES.Length)
		{
			Object localized = Resources.Load(name + "_" + LANGUAGE_SUFFIXES[language], type);
			if (localized != null)
				return localized;
		}
		Object plain = Resources.Load(name, type);
		if (plain == null && Debugger.DebugLog)
			Debug.LogWarning("[ResourceManager] Resource " + name + " cannot be found");
		return plain;
	}
}
