/*
 * Speech lines for one language. Each SpeechEntity pairs an id with subtitle text, a clip name,
 * the clip length and lip-sync values. SpeechAsset indexes its entities by id in Initialize.
 * Initialize must run before FindEntity or the indexer, and both return null for unknown ids.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class SpeechEntity
{
	public int id;
	public string subtitle;
	public string clipName;
	public float clipLength;
	public float[] lipSync;
	
	public SpeechEntity(int id, string subtitle, string clipName, float[] lipSync) : this(id, subtitle, clipName, 0f, lipSync) {}
	public SpeechEntity(int id, string subtitle, string clipName, float clipLength) : this(id, subtitle, clipName, clipLength, new float[0]) {}
	public SpeechEntity(int id, string subtitle, string clipName, float clipLength, float[] lipSync)
	{
		this.id = id;
		this.subtitle = subtitle;
		this.clipName = clipName;
		this.lipSync = lipSync;
		this.clipLength = clipLength;
	}
}

public class SpeechAsset : ScriptableObject
{
	public int langId;
	public SpeechEntity[] entities;
	
	protected Dictionary<int, SpeechEntity> subs;
	
	public void Initialize()
	{
		subs = new Dictionary<int, SpeechEntity>();
		for (int i=0; i<entities.Length; i++)
		{
			// Dictionary.Add throws on a repeated id, so ids must be unique within entities.
			subs.Add(entities[i].id, entities[i]);
		}
	}
	
	public SpeechEntity FindEntity(int index)
	{
		SpeechEntity ret;
		if (subs.TryGetValue(index, out ret))
			return ret;
		
		return null;
	}
	
	public SpeechEntity this[int index]
	{
		get { return FindEntity(index); }
	}
}
