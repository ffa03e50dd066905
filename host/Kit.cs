using System;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Pieces every scene builder uses: what a scene file held, made in code. Art is a blank
	/// placeholder: a renderer with a plain material, a clip with a length and its events.
	/// </summary>
	public static class Kit
	{
		public static GameObject Obj(string name, Transform parent, params Type[] components)
		{
			GameObject go = new GameObject(name, components);
			if (parent != null)
			{
				go.transform.parent = parent;
				go.transform.localPosition = Vector3.zero;
				go.layer = parent.gameObject.layer;
			}
			return go;
		}

		/// <summary>A placeholder clip; with an event name, that method is called at its end.</summary>
		public static AnimationClip Clip(string name, float length, string endEvent = null, int eventInt = 0)
		{
			AnimationClip clip = new AnimationClip(name, length);
			if (endEvent != null)
			{
				AnimationEvent e = new AnimationEvent();
				e.functionName = endEvent;
				e.intParameter = eventInt;
				e.time = length;
				clip.AddEvent(e);
			}
			return clip;
		}

		/// <summary>An Animation holding the clips; the first one is the default clip.</summary>
		public static Animation Anim(GameObject go, params AnimationClip[] clips)
		{
			Animation a = go.GetComponent<Animation>() ?? go.AddComponent<Animation>();
			a.playAutomatically = false;
			foreach (AnimationClip c in clips)
				a.AddClip(c, c.name);
			if (clips.Length > 0)
				a.clip = clips[0];
			return a;
		}

		/// <summary>A GameObject with an Animation of the clips.</summary>
		public static GameObject Animated(string name, Transform parent, params AnimationClip[] clips)
		{
			GameObject go = Obj(name, parent);
			Anim(go, clips);
			return go;
		}

		public static GameObject Quad(string name, Transform parent)
		{
			GameObject go = Obj(name, parent, typeof(MeshFilter), typeof(MeshRenderer));
			return go;
		}

		public static Camera MainCamera(float orthoSize)
		{
			GameObject go = Obj("Main Camera", null, typeof(Camera));
			go.tag = "MainCamera";
			go.transform.position = new Vector3(0, 0, -10);
			Camera cam = go.camera;
			cam.orthographic = true;
			cam.orthographicSize = orthoSize;
			return cam;
		}

		public static CameraData[] Cams(Camera cam, int mask)
		{
			CameraData d = new CameraData();
			d.camera = cam;
			d.mask = mask;
			return new CameraData[] { d };
		}

		/// <summary>The objects every scene with a BaseAdventureScene holds besides the scene script.</summary>
		public static void SceneBasics()
		{
			Obj("CutsceneManager", null, typeof(CutsceneManager));
			Obj("TraceCollider", null, typeof(TraceCollider));
		}

		/// <summary>Wires the scene script's common fields; all input goes through the one camera.</summary>
		public static void SetUpScene(BaseAdventureScene scene, int sceneId, Camera cam, Fade fade)
		{
			scene.sceneID = sceneId;
			scene.moveAreas = new MoveAreaDescription[0];
			scene.fadeScript = fade;
			scene.inGameCameraData = Cams(cam, scene.InGameMask);
			scene.pauseCameraData = Cams(cam, scene.PauseMask);
			scene.noGUICameraData = Cams(cam, scene.InGameMask & ~scene.PauseMask);
		}

		/// <summary>
		/// The black screen quad: clips "fadeIn"/"fadeOut" end by calling OnFinished(0/1), as the
		/// fades' animation events did.
		/// </summary>
		public static GameObject FadeQuad(string name, Transform parent, float length)
		{
			GameObject go = Quad(name, parent);
			go.transform.localPosition = new Vector3(0, 0, 1);
			Anim(go, Clip("fadeIn", length, "OnFinished", 0), Clip("fadeOut", length, "OnFinished", 1));
			go.AddComponent<AnimationManager>();
			return go;
		}

		public static Fade Fade(Transform parent)
		{
			return FadeQuad("Fade", parent, 1f).AddComponent<Fade>();
		}

		public static Fade2 Fade2(Transform parent)
		{
			return FadeQuad("Fade2", parent, 1f).AddComponent<Fade2>();
		}

		public static HalfFade HalfFade(Transform parent)
		{
			GameObject go = Quad("HalfFade", parent);
			go.transform.localPosition = new Vector3(0, 0, 2);
			go.renderer.enabled = false;
			return go.AddComponent<HalfFade>();
		}
	}
}
