/*
 * One-shot step that picks up an item. Start resolves it, hides it with SetActive(false) on that
 * first lookup and tells AdventureManager to pick it up. Ids 93 to 98 then call ZbierzOrzech on
 * the Orzechy component of the object tagged "orzechyMG". Any other id is added to the Inventory
 * component on the object tagged "inventory", unless AdventureManager's inventory already holds
 * it.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/Item_Pickup")]  
public class Item_Pickup : Cutscene
{
    protected int itemId;

    protected BaseAdventureItem item;
	protected GameObject map;

    public Item_Pickup(int itemId)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, itemId)
    { }

    public Item_Pickup(int id, CutsceneFlags flags, int itemId)
        : base(id, flags)
    {
        this.itemId = itemId;
    }
	
	private int srokaId = 3;
	
    public override void Start()
    {
        base.Start();
        IsPlaying = false;

        if (item == null)
        {
            item = AdventureManager.Instance.FindItem<BaseAdventureItem>(itemId);
            if (item == null)
            {
                if (Debugger.DebugLog)
                    Debug.LogWarning("[Item_Pickup] Start: cannot find itemId " + itemId);
                return;
            }
			// Runs only when the item was looked up here, so a preassigned item is not
			// deactivated.
			item.SetActive(false);
        }

        AdventureManager.Instance.PickupItem(itemId);
		if(itemId >= 93 && itemId <= 98) //sprawdzenie czy item jest orzechem
		{
			GameObject go = GameObject.FindWithTag ("orzechyMG");
			if (go != null) {
				go.GetComponent<Orzechy>().ZbierzOrzech();
			}
		
		
		}
		else{ //jezeli nie jest orzechem sprawdznie czy element nie znajduje sie juz w ekwipunku
			GameObject inventoryObject = GameObject.FindWithTag ("inventory");
		// The Contains check runs after PickupItem, so it sees whatever state that call leaves
		// behind.
		if (inventoryObject != null && !AdventureManager.Instance.Inventory.Contains(itemId)) {
				
				inventoryObject.GetComponent<Inventory> ().AddItem(itemId);
				
		} 
		}		
    }
}
