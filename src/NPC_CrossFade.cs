/*
 * Holds one clip name and crossfade length for NPC_Animation, which stores the queued
 * AnimationState in animState; the short constructor uses a 0.3 s fade.
 */
using UnityEngine;

[System.Serializable]
public class NPC_CrossFade
{
    public string animationName;
    public float fadeLength;

    public AnimationState animState;

    public NPC_CrossFade(string animName, float len)
    {
        animationName = animName;
        fadeLength = len;
    }

    public NPC_CrossFade(string animName) : this(animName, 0.3f)
    { }
}
