using UnityEngine;

namespace Host
{
	/// <summary>
	/// Prefabs the game loads through Resources.Load: the PC pointer and the subtitle text.
	/// </summary>
	public static class Prefabs
	{
		public static void RegisterAll()
		{
			EnginePlayer.RegisterPrefab("Prefabs/_PCMAC_kursor", Cursor);
			EnginePlayer.RegisterPrefab("UI/Subtitles", Subtitles);
			AdventureActors.RegisterAll();
			EnginePlayer.RegisterPrefab(Scene_Kaczki.HeroSkin, Scene_Kaczki.Hero);
		}

		/// <summary>MouseCursor with its arrow, and the legs and oar marks that play once.</summary>
		static GameObject Cursor()
		{
			GameObject go = new GameObject("_PCMAC_kursor");
			Kit.Anim(go, Kit.Clip("kursor", 0.5f));
			MouseCursor c = go.AddComponent<MouseCursor>();
			c.arrowCursor = Kit.Obj("arrow", go.transform);
			c.legsCursor = Kit.Animated("legs", go.transform, Kit.Clip("legs", 0.5f));
			c.wiosloCursor = Kit.Animated("wioslo", go.transform, Kit.Clip("wioslo", 0.5f));
			return go;
		}

		static GameObject Subtitles()
		{
			GameObject go = new GameObject("Subtitles", typeof(MeshRenderer));
			go.AddComponent<SpriteText>();
			return go;
		}
	}
}
