/*
 * Callback with the new on/off state; UIOnOffSwitch raises it after each toggle.
 */
using UnityEngine;

public delegate void SwichChangedEvent(bool isOn);
