/*
 * Callback that takes an integer status code and returns nothing.
 */
using UnityEngine;

public delegate void OnGameUIFinished(int status);
