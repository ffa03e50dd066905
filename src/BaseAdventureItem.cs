/*
 * A MonoBehaviour base for a clickable scene object described by an AdventureItem record.
 * Initialize caches the child colliders and renderers, copies the record's active and visible
 * flags, and finds talk markers in the scene by name. The visible flag drives the active flag, and
 * the active flag decides the layer and whether OnClick is subscribed to the colliders. A click
 * picks a cutscene from the item's dialog groups, shows the cursor icon for the item's cursor type
 * and queues the cutscene at the talk point. Virtual hooks such as GetCutsceneLocation let
 * subclasses change where the cutscene is staged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class BaseAdventureItem : MonoBehaviour
{
	public AnimationState[] randomAnimations;
	protected AdventureItem item;
	protected BrodcastCollider[] colliders;
	protected Renderer[] renderers;
	public Animation anim;
	/// <summary>
	/// Id of the item whose InputBegan has already been handled. It blocks repeated handling until
	/// InputEnded resets it to -1.
	/// </summary>
	private int itemId = -1;
	private int lastCutId = -1;
	protected Vector3[] talkPoints;
	protected Vector3 talkPoint;
	protected Vector3 talkRot;
	protected float talkRadius;
	/// <summary>
	/// Vector3.zero means GetCursorPosition has not yet found a position. GetCursorSpritePosition
	/// also writes this field, so the two methods share the cached value.
	/// </summary>
	private Vector3 cursorPosition;
	protected bool _active;
	protected bool _visible;
	private GameObject talkObject;

	#region Accessors

	public AdventureItem Item
	{
		get { return this.item; }
	}

	#endregion

	#region Default Methods

	public virtual void Initialize(AdventureItem item)
	{
		this.item = item;
		// Passing true includes inactive children, so hidden parts still get hooked up and
		// toggled.
		this.colliders = GetComponentsInChildren<BrodcastCollider>(true);
		this.renderers = GetComponentsInChildren<Renderer>(true);

		this.anim = GetComponent<Animation>();

		if (this.anim == null)
		{
			this.anim = GetComponentInChildren<Animation>();
		}

		this._active = this.item.active;
		this._visible = this.item.visible;
		this.cursorPosition = Vector3.zero;

		// AdjustActive runs before AdjustVisible, and AdjustVisible then calls
		// SetActive(_visible). For example, active true and visible false first attaches the
		// handlers, then switches to IgnoreRaycast and detaches them.
		this.AdjustActive();
		this.AdjustVisible();
		this.FindTalkPoints();
	}

	public virtual void FindTalkPoints()
	{
		//Find talk point
		GameObject g = GameObject.Find(this.item.symbol + "_talk");

		// The marker is named symbol + "_talk". Its position is the talk point, and its x scale is
		// the approach radius.
		if (g != null)
		{
			this.talkObject = g;
			this.talkPoint = g.transform.position;
			this.talkRadius = g.transform.localScale.x;

			// talkRot is a point, not an angle: 5 units ahead of the marker along its local
			// forward axis, added onto the value talkRot already holds.
			Matrix4x4 m = Matrix4x4.TRS(Vector3.zero, g.transform.localRotation, Vector3.one);
			Vector3 forward = m * Vector3.forward * 5f;

			this.talkRot += this.talkPoint + forward;
		}
		else
		{
			// With no marker, the item's own position is used, with radius 7 and a zero talkRot.
			this.talkPoint = transform.position;
			this.talkRadius = 7f;
			this.talkRot = Vector3.zero;
		}

		//Search talk points
		int i = 1;
		// Numbered markers symbol_talk_1, _2 and so on are collected until the first missing
		// number. For example, _1, _2 and _4 yield two points.
		string mName = this.item.symbol + "_talk_";

		List<Vector3> points = new List<Vector3>();

		do
		{
			g = GameObject.Find(mName + i.ToString());

			if (g != null)
			{
				points.Add(g.transform.position);
			}

			i++;
		}
		while (g != null);

		this.talkPoints = points.ToArray();
	}

	public virtual void FindRandomAnimations()
	{
		if (this.anim != null)
		{
			// States are collected only when none were assigned. OnLeaveScene clears the array, so
			// each scene entry rebuilds it.
			if (this.randomAnimations == null || this.randomAnimations.Length == 0)
			{
				List<AnimationState> states = new List<AnimationState>();

				foreach (AnimationState animationState in this.anim)
				{
					states.Add(animationState);
				}

				this.randomAnimations = states.ToArray();
			}
		}
	}

	public virtual void SetPosition(Vector3 pos)
	{
		transform.position = pos;
	}

	public virtual void SetRotation(Quaternion rot)
	{
		transform.rotation = rot;
	}

	public virtual void SetScale(Vector3 scale)
	{
		transform.localScale = scale;
	}

	public virtual void OnEnterScene()
	{
		this.FindRandomAnimations();
		this.OnAttach();

		// Item id 103 moves its whole hierarchy to the Light_NPC_2 layer.
		if (this.item.id == 103)
		{
			SetLayerNow(transform, GlobalLayers.Light_NPC_2);
		}
	}

	public virtual void OnPlayLoadStageDialogs()
	{
		// Dialog group 0 plays on load and group 1 on enter. Each id is passed in order to
		// PlayCutsceneCheck.
		const int INDEX = 0;

		var ids = this.item.dialogs[INDEX].ids;

		for (int i = 0; i < ids.Length; i++)
		{
			CutsceneManager.Instance.PlayCutsceneCheck(ids[i]);
		}
	}

	public virtual void OnPlayEnterStageDialogs()
	{
		var ids = this.item.dialogs[1].ids;

		for (int i = 0; i < ids.Length; i++)
		{
			CutsceneManager.Instance.PlayCutsceneCheck(ids[i]);
		}
	}

	public virtual void OnLeaveScene()
	{
		if (Debugger.DebugLog)
		{
			Debug.Log("[" + this.GetType().Name + "] OnLeaveScene " + this.name + " (" + this.item.id + ")");
		}

		if (this._active == true)
		{
			this.OnDetach();
		}

		this.randomAnimations = null;
	}

	#region Template Methods for Implementing in Childs

	private void GetCursorPosition()
	{
		if (cursorPosition == Vector3.zero)
		{
			try
			{
				// If no child is named "PozycjaIkony", Find returns null and the access throws.
				// The catch then stores (0, -100, 0), which is non-zero, so no further lookup
				// happens.
				cursorPosition = transform.Find("PozycjaIkony").transform.position;
			}
			catch
			{
				cursorPosition = new Vector3(0, -100f, 0);
			}
		}
	}

	private void GetCursorSpritePosition()
	{
		try
		{
			// Offsets the icon 0.325 up and 1 toward the camera in z from the child. If nothing is
			// found, the exception falls back to the item's own position.
			cursorPosition = transform.GetComponentInChildren<Sprite>().transform.position + new Vector3(0f, 0.325f, -1f);
		}
		catch
		{
			if (Debugger.DebugLog)
			{
				Debug.Log(this.name + " dont have sprite child");
			}

			cursorPosition = transform.position;
		}
	}

	public virtual void OnClick(InputPhase inputPhase, BrodcastCollider brodcastCollider)
	{
		// Group 3 of dialogs holds repeater cutscenes and group 2 the regular ones.
		if (inputPhase == InputPhase.InputBegan && this.itemId != item.id)
		{

			if (Debugger.DebugLog)
			{
				Debug.Log("[" + this.GetType().Name + "] OnClick " + this.name + " (" + this.item.id + ")");
			}

			bool breakCutscene = false;
			this.itemId = item.id;

			RootCutscene repeaterScene = null;

			bool blocked = false;

			// A repeater is chosen only if no cutscene is playing or that same repeater is already
			// playing. In that branch, blocked is always set to true.
			var tempScene = CutsceneManager.Instance.GetValidCutscene(this.item.dialogs[3].ids);

			if (tempScene != null)
			{
				//sprawdzam czy jest cutscenka z grupy repeaterow do ktorej dostalem input 
				//oraz czy ktoras juz nie leci i czy aktualny repeater nie moze przerwac

				if (CutsceneManager.Instance.IsPlaying == false ||
				    CutsceneManager.Instance.IsCutscenePlaying(tempScene.CutsceneId))
				{
					repeaterScene = CutsceneManager.Instance.GetValidCutscene(this.item.dialogs[3].ids);
					blocked = true;

					if (repeaterScene != null)
					{
						if (repeaterScene.CanBreak)
						{
							blocked = true;
						}
						else
						{
							AdventureManager.Instance.cursor.HideArrow();
						}
					}
				}
				else if (tempScene.CanBreak == false && CutsceneManager.Instance.IsPlaying == false)
				{
					repeaterScene = CutsceneManager.Instance.GetValidCutscene(this.item.dialogs[3].ids);

					if (repeaterScene != null)
					{
						if (repeaterScene.CanBreak)
						{
							blocked = true;
						}
						else
						{
							AdventureManager.Instance.cursor.HideArrow();
						}
					}
				}
			}

			// A blocked EXIT item still shows its direction arrow, rotated by the item's local
			// rotation.
			if (blocked && AdventureManager.Instance.CurrentScene.cursor != null && this.item.cursor == CursorType.EXIT)
			{
				GetCursorSpritePosition();

				AdventureManager.Instance.cursor.ShowArrow(cursorPosition,
				                                           this.transform.localRotation.eulerAngles);
			}

			// With no repeater, the regular group is tried, and breakCutscene marks it to be
			// queued.
			if (repeaterScene == null)
			{
				repeaterScene = CutsceneManager.Instance.GetValidCutscene(this.item.dialogs[2].ids);
				breakCutscene = true;
			}

			if (AdventureManager.Instance.ApplyMouseClick(repeaterScene, brodcastCollider, breakCutscene))
			{
				// Only cutscenes from group 2 reach the queue here, because breakCutscene is false
				// whenever a repeater was chosen.
				if (repeaterScene != null && breakCutscene)
				{
					if (Debugger.DebugLog)
					{
						Debug.Log("Cutscene: " + (repeaterScene == null ? "NULL" : repeaterScene.ToString()) + ", queue: " + breakCutscene);
					}

					Vector3 cutsceneLocation = GetCutsceneLocation(repeaterScene);
					Vector3 cutsceneRotation = GetCutsceneRotation(repeaterScene);
					float locationDistance = GetCutsceneLocationDistance(repeaterScene);

					if (AdventureManager.Instance.CurrentScene.cursor != null)
					{
						if (this.item.cursor == CursorType.PICK)
						{
							GetCursorSpritePosition();

							AdventureManager.Instance.cursor.ShowPick(cursorPosition);
						}

						if (this.item.cursor == CursorType.SPEAK)
						{
							GetCursorPosition();

							AdventureManager.Instance.cursor.ShowSpeak(cursorPosition);
						}

						if (this.item.cursor == CursorType.DOOR)
						{
							GetCursorSpritePosition();

							AdventureManager.Instance.cursor.ShowDoor(cursorPosition);
						}

						if (this.item.cursor == CursorType.EXIT)
						{
							GetCursorSpritePosition();

							AdventureManager.Instance.cursor.ShowArrow(cursorPosition,
							                                           this.transform.localRotation.eulerAngles);
						}

						if (AdventureManager.Instance.cursorPC != null)
						{
							AdventureManager.Instance.cursorPC.HideCursor();
						}
					}

					// A double click can change the walk type. talkObject is null when no _talk
					// marker exists.
					CutsceneManager.Instance.QueueCutscene(repeaterScene, cutsceneLocation, cutsceneRotation, locationDistance,
					                                       AdventureManager.Instance.GetEffectiveWalkType(WalkType.Default, brodcastCollider.isDoubleClick),
					                                       this.talkObject, this.transform);
				}
			}
		}

		if (inputPhase == InputPhase.InputEnded)
		{
			// Releasing the input lets the same item accept the next InputBegan.
			this.itemId = -1;
		}
	}

	/// <summary>
	/// The base ignores the cutscene argument and returns the values found by FindTalkPoints.
	/// </summary>
	public virtual Vector3 GetCutsceneLocation(RootCutscene cut)
	{
		return this.talkPoint;
	}

	public virtual Vector3 GetCutsceneRotation(RootCutscene cut)
	{
		return this.talkRot;
	}

	public virtual float GetCutsceneLocationDistance(RootCutscene cut)
	{
		return this.talkRadius;
	}

	#endregion

	public virtual void OnAttach()
	{
		// An inactive item never subscribes, so its colliders do not reach OnClick.
		if (!this._active)
		{
			return;
		}

		for (int i = 0; i < this.colliders.Length; i++)
		{
			this.colliders[i].Input += this.OnClick;
		}
	}

	public virtual void OnDetach()
	{
		// OnDetach has no active check. Removing a handler that was never added from a C# event
		// does nothing.
		for (int i = 0; i < this.colliders.Length; i++)
		{
			this.colliders[i].Input -= this.OnClick;
		}
	}

	public virtual IItemStorage GetStorage()
	{
		return null;
	}

	#endregion

	#region Methods

	public virtual bool IsVisible()
	{
		return this._visible;
	}

	public virtual bool IsActive()
	{
		return this._active;
	}

	public virtual void AdjustActive()
	{
		if (this._active)
		{
			this.SetLayer(GlobalLayers.Default);
			this.OnAttach();
		}
		else
		{
			// IgnoreRaycast keeps inactive items from being hit by the pointer.
			this.SetLayer(GlobalLayers.IgnoreRaycast);
			this.OnDetach();
		}
	}

	/// <summary>
	/// Adjust visiblity
	/// </summary>
	private void AdjustVisible()
	{
		// Renderers are toggled first. SetActive then makes a hidden item non-interactive and a
		// shown item interactive.
		for (int i = 0; i < this.renderers.Length; i++)
		{
			this.renderers[i].enabled = this._visible;
		}

		this.SetActive(this._visible);
	}

	public virtual void SetActive(bool active)
	{
		// SetActive only acts on a change, so repeated calls do not re-run the layer and handler
		// work.
		if (this._active != active)
		{
			this._active = active;
			this.AdjustActive();
		}
	}

	public virtual void SetActiveState(bool active)
	{
		if (active)
		{
			this.gameObject.SetActiveRecursively(true);
		}
		else
		{
			this.gameObject.SetActiveRecursively(false);
		}
	}

	public virtual void SetVisible(bool visible)
	{
		if (visible != this._visible)
		{
			this._visible = visible;
			this.AdjustVisible();
		}
	}

	public virtual void SetLayer(int layer)
	{
		SetLayerNow(transform, layer);
	}

	/// <summary>
	/// Walks every descendant depth-first, assigning the same layer.
	/// </summary>
	private void SetLayerNow(Transform tr, int layerValue)
	{
		tr.gameObject.layer = layerValue;

		foreach (Transform ctr in tr)
		{
			SetLayerNow(ctr, layerValue);
		}
	}

	#endregion

	#region Extra methods

	public void SampleAnimation(string animationName, float time, bool isNormalized)
	{
		if (this.anim == null)
		{
			if (Debugger.DebugLog)
			{
				Debug.LogWarning("[BaseAdventureItem] Object does not have animation component");
			}

			return;
		}

		AnimationState animState = this.anim[animationName];

		if (animState == null)
		{
			if (Debugger.DebugLog)
			{
				Debug.LogWarning("[BaseAdventureItem] SampleAnimation: animation \"" + animationName + "\" not found in gameObject " + gameObject.name, gameObject);
			}

			return;
		}

		// Enabling the state at weight 1 and calling Sample applies the pose right away. Disabling
		// it afterwards keeps it from playing on. Normalized time is a fraction of the clip, so
		// 0.5 is the midpoint.
		animState.enabled = true;
		animState.weight = 1;

		if (isNormalized)
		{
			animState.normalizedTime = time;
		}
		else
		{
			animState.time = time;
		}

		this.anim.Sample();
		animState.enabled = false;
	}

	/// <summary>
	/// The idle hooks are no-ops here: PauseIdleState reports true and IsPlayingIdle reports false.
	/// </summary>
	public virtual void CrossToIdle()
	{
	}

	public bool PauseIdleState()
	{
		return true;
	}

	public void ResumeIdleState()
	{
	}

	public bool IsPlayingIdle()
	{
		return false;
	}

	#endregion
}
