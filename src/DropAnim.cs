/*
 * Callbacks for an inventory icon. DropEnd reloads slot id-1 from the manager's inventory,
 * recentres and renames the icon, and hides slot id. FaddingEnd changes inventory state and resets
 * the preview.
 */
using UnityEngine;

public class DropAnim : MonoBehaviour {

public Inventory inventory;

public int id;
	
	public void  DropEnd () {
	
		if(id >= 0)
		{
		inventory.ReloadSlotItem(id-1,AdventureManager.Instance.Inventory[id-1]);
		transform.localPosition = new Vector3(0,0,0);
		gameObject.name = "itemIcon"+id;
		inventory.slot[id].SetActiveRecursively(false);
		}
	}
	
	public void  FaddingEnd (int id) {
	
		if(id >= 0)
		{
		inventory.ChangeState(id);
		inventory.preview.transform.localPosition = new Vector3(0,0,0.2f);
		inventory.preview.SetActiveRecursively(false);		
		inventory.previewIcon.renderer.material.color = new Color(1,1,1,1);
		}
	}
}
