/*
 * Declares a data holder for a collider, its sprites and frame indices, plus an exit button index.
 */
using UnityEngine;

public class UIItem
{
    public int[] frames;
    public BrodcastCollider Collider;
    public Sprite[] Gfx;
};

public class GameUI : MonoBehaviour
{
    public BrodcastCollider[] Buttons;
    public BrodcastCollider[] Items;

    public static readonly int ExitButton = 0;

	// Use this for initialization
	void Start () {
	}
}
