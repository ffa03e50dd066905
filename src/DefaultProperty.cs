/*
 * Serializable data holding an AreaProperty, a float value and a Boolean flag.
 */
using System;
using UnityEngine;

[Serializable]
public class DefaultProperty {
  public AreaProperty property;
  public float value;
  public Boolean useLastValue;
}
