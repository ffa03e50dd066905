/*
 * Applies one shared blend mode, wrap mode and layer to each listed clip's state on an Animation.
 * Null or unregistered clips are skipped, with optional warnings, and the layer can then be
 * synced.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimationSetup
{
	public WrapMode			wrapMode;
	public AnimationBlendMode		blendMode;
	public int				layer;
	public bool				syncLayer;
	public AnimationClip[]	clips;

	public void Initialize (Animation anim)
	{
		if (anim == null)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning("[AnimationSetup] animation does not exists!");
			return;
		}
		
		// Lookup is by clip name, so a clip only gets these settings if the Animation holds a clip
		// with that same name.
		for(int i = 0; i < clips.Length; i++)
		{
			if(clips[i] == null)
			{
				if (Debugger.DebugLog)
					Debug.LogWarning("[AnimationSetup] Clip " + i + " does not exist for " + anim.name);
			}
			else if(anim.GetClip(clips[i].name) == null)
			{
				if (Debugger.DebugLog)
					Debug.LogWarning("[AnimationSetup] Clip \"" + clips[i] + "\" does not exist for " + anim.name);
			}
			else
			{
				anim[clips[i].name].blendMode 	= blendMode;
				anim[clips[i].name].wrapMode 	= wrapMode;
				anim[clips[i].name].layer		= layer;
			}
		}
		
		if (syncLayer)
			anim.SyncLayer(layer);
	}
}
