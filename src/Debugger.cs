/*
 * Holds static boolean switches shared program-wide; every one starts false, explicitly or by
 * default.
 */
using UnityEngine;

public class Debugger {
  public static bool SoundSystemDebugLog;
  public static bool NPCDebugLog;
  public static bool RandomAnimationsDebugLog;
  public static bool ItemDebugLog;
  public static bool DebugLog;
  public static bool CutsceneDebugLog = false;
};
