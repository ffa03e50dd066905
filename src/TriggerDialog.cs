/*
 * Plays lists of dialog cutscenes through CutsceneManager when the hero enters, stays in or leaves
 * this object's collider. Update tests the hero's position against the collider bounds every frame
 * and calls the trigger handlers itself. OnOff and OnStay track the inside state, so the enter and
 * stay lists play only on the first frame inside, and the exit list only on leaving after having
 * been inside. With onlyOnce set, the first list that plays sets trigged and blocks all later
 * ones.
 */
using UnityEngine;

public class TriggerDialog : MonoBehaviour
{
	public bool OnTrEnter;
	public int[] enterDialogs;
	
	public bool OnTrStay;
	public int[] stayDialogs;	

	public bool OnTrExit;
	public int[] exitDialogs;
	
	bool OnOff;
	bool OnStay;
	
	public bool onlyOnce;
	bool trigged;
	
	AdventureNPC npc;
	
	void OnTriggerEnter(Collider other)
	{
		if (onlyOnce && !trigged || !onlyOnce)
		{
			if (!OnOff && OnTrEnter)
			{
				trigged = true;
				
				if (Debugger.DebugLog)
					Debug.Log(string.Format("\"{0}\" trigger with \"{1}\"", name, other.name));
				
				foreach (int t in enterDialogs)
				{
					// Unlike stay and exit, entering first halts the hero's navigation and cancels
					// any queued cutscene before playing.
					AdventureManager.Instance.Hero.navAgent.Stop();
					AdventureManager.Instance.Hero.navAgent.ResetPath();
					CutsceneManager.Instance.CancelQueueCutscene();
					CutsceneManager.Instance.PlayCutsceneCheckFirst(enterDialogs);
				}
			}
		}
		OnOff = true;
	}
	
	void OnTriggerStay(Collider other)
	{
		if (onlyOnce && !trigged || !onlyOnce)
		{
			if (!OnStay && OnTrStay)
			{
				trigged = true;
				
				if (Debugger.DebugLog)
					Debug.Log(string.Format("\"{0}\" finished trigger with \"{1}\"", name, other.name));
				
				foreach(int t in stayDialogs)
				{
					CutsceneManager.Instance.PlayCutsceneCheckFirst(stayDialogs);
				}
			}
		}
		OnStay = true;
	}
	
	void OnTriggerExit(Collider other)
	{
		if (onlyOnce && !trigged || !onlyOnce)
		{
			if (OnOff && OnTrExit)
			{
				trigged = true;
				
				if (Debugger.DebugLog)
					Debug.Log(string.Format("\"{0}\" finished trigger with \"{1}\"", name, other.name));
				
				foreach(int t in exitDialogs)
				{
					CutsceneManager.Instance.PlayCutsceneCheckFirst(exitDialogs);
				}
			}
		}
		OnOff = false;
		OnStay = false;
	}
	
	void Start ()
	{
		npc = AdventureManager.Instance.Hero;
	}
	
	void Update()
	{
		if (gameObject.collider.bounds.Contains(npc.transform.position))
		{
			OnTriggerEnter(npc.collider);
			OnTriggerStay(npc.collider);
		}
		else
		{
			OnTriggerExit(npc.collider);
		}
	}
}
