/*
 * On every fixed update, puts this object back on the layer chosen in the inspector, undoing any
 * other layer change.
 */
using UnityEngine;

[AddComponentMenu("Inne/Wymuszenie layeru")]
public class LayerSet : MonoBehaviour {

    [System.Serializable]
    public class Layer
    {
        public LayerName layer;
    }

    /// <summary>
    /// The values are Unity layer indices, and the cast assigns them directly to gameObject.layer.
    /// </summary>
    public enum LayerName
    {
        Default = 0,
        TransparentFX = 1,
        IgnoreRaycast = 2,
        Water = 4,
        Path = 8,
        GameUI = 9,
        Light_NPC_1 = 12,
        Light_NPC_2 = 13
    }

    public Layer setLayer;

    void Start()
    {

    }

    void FixedUpdate()
    {
        if(gameObject.layer != (int)setLayer.layer)
            gameObject.layer = (int)setLayer.layer;
    }
}
