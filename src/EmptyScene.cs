/*
 * Waits for Resources.UnloadUnusedAssets to finish, then tells AdventureManager to continue the
 * pending scene load.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class EmptyScene : MonoBehaviour {
    IEnumerator Start() {
        AsyncOperation unload = Resources.UnloadUnusedAssets ();
        yield return unload;
        LoadScene();
    }

    private void LoadScene() {
        AdventureManager.Instance.ContinueLoadScene ();
    }
}
