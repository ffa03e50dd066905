using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// The game's developer scripts, put into the running scene as a developer drops them there in the
	/// editor (the game never loads a scene that holds them): "debug NAME [OBJECT]". Adding one makes
	/// the run the editor's (Application.isEditor, where CameraOrbit follows the mouse).
	///   fpsCounter            a new object "fpsCounter" (the script makes its own GUIText)
	///   CameraZoom            on the main camera: key Alpha1 / Alpha2 zoom in and out
	///   BlendTest [OBJECT]    on that model (default the hero), anim = its Animation: key Alpha1
	///   glownaTest OBJECT     on that object, go = the object: it follows the mouse's pixel position
	///   AnimEnumerate OBJECT  clip browser of that model: buttons "Play" and the arrows
	///   CameraOrbit OBJECT    on the main camera, orbiting that object while the mouse is dragged
	///   AnimPicker            model browser over the actors' skins (buttons "Select" and the arrows;
	///                         its clip browser's arrows are the second ones drawn, "button > #2"),
	///                         with a clip browser and the orbit camera, which needs a "guiText" object
	///   a Debugger switch     (e.g. CutsceneDebugLog) is turned over
	///   (nothing)             what the tools show: the GUITexts, the main camera, the browsed clips
	/// The Q key's texture dump needs nothing: every scene's CutsceneManager has it.
	/// </summary>
	public static class DebugTools
	{
		public static string Run(string[] w)
		{
			if (w.Length < 2)
				return Show();
			FieldInfo sw = typeof(Debugger).GetField(w[1]);
			if (sw != null && sw.FieldType == typeof(bool))
			{
				sw.SetValue(null, !(bool)sw.GetValue(null));
				return "Debugger." + w[1] + " = " + sw.GetValue(null);
			}
			GameObject target = w.Length > 2 ? GameObject.Find(w[2]) : null;
			if (w.Length > 2 && target == null)
				return "nothing named " + w[2];
			Camera cam = Camera.main;
			EnginePlayer.IsEditor = true;
			switch (w[1])
			{
			case "fpsCounter":
				new GameObject("fpsCounter").AddComponent<fpsCounter>();
				break;
			case "CameraZoom":
				cam.gameObject.AddComponent<CameraZoom>();
				break;
			case "BlendTest":
				if (target == null && Manager() != null && Manager().Hero != null)
					target = Manager().Hero.gameObject;
				if (target == null || target.animation == null)
					return "no model to blend (debug BlendTest OBJECT)";
				target.AddComponent<BlendTest>().anim = target.animation;
				break;
			case "glownaTest":
				if (target == null)
					return "debug glownaTest OBJECT";
				target.AddComponent<glownaTest>().go = target;
				break;
			case "AnimEnumerate":
				if (target == null || target.animation == null)
					return "debug AnimEnumerate OBJECT (a model with an Animation)";
				target.AddComponent<AnimEnumerate>();
				break;
			case "CameraOrbit":
				if (target == null)
					return "debug CameraOrbit OBJECT";
				Orbit(cam, false).target = target.transform;
				break;
			case "AnimPicker":
				List<GameObject> models = new List<GameObject>();
				AdventureAsset asset = Resources.Load("adventure", typeof(AdventureAsset)) as AdventureAsset;
				foreach (AdventureSkin s in asset.skins)
					models.Add(Resources.Load(s.skinName) as GameObject);
				// The picker enables the browser and the camera once it has spawned a model.
				GameObject go = new GameObject("AnimPicker");
				AnimPicker picker = go.AddComponent<AnimPicker>();
				picker.objects = models.ToArray();
				picker.camOrbit = Orbit(cam, true);
				picker.animEnum = go.AddComponent<AnimEnumerate>();
				picker.animEnum.enabled = false;
				break;
			default:
				return "no debug tool " + w[1] + " (fpsCounter, CameraZoom, BlendTest, glownaTest, AnimEnumerate, CameraOrbit, AnimPicker, or a Debugger switch)";
			}
			return w[1] + " added";
		}

		/// <summary>CameraOrbit on the camera, with the "guiText" object it writes the screen size to.</summary>
		static CameraOrbit Orbit(Camera cam, bool disabled)
		{
			if (GameObject.Find("guiText") == null)
				new GameObject("guiText").AddComponent<GUIText>();
			CameraOrbit orbit = cam.gameObject.AddComponent<CameraOrbit>();
			orbit.enabled = !disabled;
			return orbit;
		}

		static string Show()
		{
			List<string> lines = new List<string>();
			foreach (Object o in Object.FindObjectsOfType(typeof(GUIText)))
				lines.Add(((GUIText)o).name + ": " + ((GUIText)o).text);
			Camera cam = Camera.main;
			if (cam != null)
				lines.Add("camera at " + cam.transform.position + " size " + cam.orthographicSize);
			foreach (Object o in Object.FindObjectsOfType(typeof(AnimEnumerate)))
			{
				Animation anim = ((AnimEnumerate)o).anim;
				if (anim == null)
					continue;
				foreach (AnimationState state in anim)
					if (anim.IsPlaying(state.name))
						lines.Add(anim.name + " plays " + state.name);
			}
			return string.Join("\n", lines.ToArray());
		}

		static AdventureManager Manager()
		{
			return Object.FindObjectOfType(typeof(AdventureManager)) as AdventureManager;
		}
	}
}
