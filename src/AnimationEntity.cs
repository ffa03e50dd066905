using System;
using UnityEngine;

/// <summary>
/// A object to help link playing state and animations
/// </summary>
[Serializable]
public class AnimationEntity {

    /// <summary>
    /// Public so Unity serializes it and shows it in the inspector.
    /// </summary>
    public AnimationClip clip;
    public AnimationState state;
}
