/*
 * Receives animation events from the preview clips and relays them to Inventory: PreviewEnd
 * returns the item to its slot, and PreviewShow enables podklad only while a preview is open.
 */
using UnityEngine;

public class PreviewScript : MonoBehaviour
{   
    public Inventory inventory;

    public void PreviewEnd(int id)
    {
        inventory.PreviewEnd(id);
    }

    public void PreviewShow(int id)
    {
        if(inventory.previewActive)
        {
            inventory.podklad.SetActiveRecursively(true);
            inventory.podkladActive = true;
        }
    }

    public void ShowEnd()
    {
        animation.Play("animHideSlot" + inventory.activeSlot);
        inventory.currAnim = animation["animHideSlot" + inventory.activeSlot];
        AdventureManager.Instance.PlaySfx(new string[]{"4_zoomOut"});    
    }
}
