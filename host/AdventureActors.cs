using UnityEngine;

namespace Host
{
	/// <summary>
	/// The actors' skin prefabs (ResourceManager.LoadLocalizedPrefab(skinName) for every skin of the
	/// data asset): an AdventureNPC with its NavMeshAgent and ScaleNPC, a collider, and placeholder
	/// clips: the idle of animationSetup[0], walk, run, walk_stairs, the hero's turns, the mouth, and
	/// every gesture the dialogs and minigames of this build name. The hero's skins ("MisUszatek...") take no
	/// clicks (layer IgnoreRaycast); the others are clicked through a BrodcastCollider.
	/// </summary>
	public static class AdventureActors
	{
		/// <summary>Walking speed of a skin (the agent's speed; ScaleNPC's 0.8 and the walk clip cap it).</summary>
		public const float Speed = 20f;

		static readonly string[] gestures = {
			"speak", "speak_1", "speak_2", "speak_3", "speak_4", "Introspeak_1", "Introspeak_2", "Introspeak_3",
			"pickup", "SayWhat", "Regret1", "Regret2", "Wyliczanie",
			// the nut minigame (scene 23) plays these on the hero
			"idle_1", "idle_5", "sting", "pickup_ground"
		};

		public static void RegisterAll()
		{
			AdventureAsset asset = Resources.Load("adventure", typeof(AdventureAsset)) as AdventureAsset;
			foreach (AdventureSkin s in asset.skins)
			{
				string name = s.skinName;
				EnginePlayer.RegisterPrefab(name, () => Skin(name));
			}
		}

		static GameObject Skin(string name)
		{
			GameObject go = new GameObject(name);
			bool hero = name.StartsWith("MisUszatek");
			go.layer = hero ? GlobalLayers.IgnoreRaycast : GlobalLayers.Default;

			AnimationClip idle = Kit.Clip("idle", 3f);
			idle.wrapMode = WrapMode.Loop;
			AnimationClip walk = Kit.Clip("walk", 1f);
			walk.wrapMode = WrapMode.Loop;
			AnimationClip run = Kit.Clip("run", 1f);
			run.wrapMode = WrapMode.Loop;
			AnimationClip stairs = Kit.Clip("walk_stairs", 1f);
			stairs.wrapMode = WrapMode.Loop;
			Animation anim = Kit.Anim(go, idle, walk, run, stairs, Kit.Clip("TurnLeft", 0.5f), Kit.Clip("TurnRight", 0.5f), Kit.Clip("mouth", 1f));
			foreach (string g in gestures)
				anim.AddClip(Kit.Clip(g, 1f), g);

			BoxCollider box = go.AddComponent<BoxCollider>();
			box.center = new Vector3(0, 1, 0);
			box.size = new Vector3(2, 2, 2);
			if (!hero)
				go.AddComponent<BrodcastCollider>();
			Kit.Obj("Cialo", go.transform, typeof(MeshRenderer)).transform.localPosition = new Vector3(0, 1, 0);

			NavMeshAgent agent = go.AddComponent<NavMeshAgent>();
			agent.speed = Speed;
			ScaleNPC scale = go.AddComponent<ScaleNPC>();

			AdventureNPC npc = go.AddComponent<AdventureNPC>();
			npc.navAgent = agent;
			npc.scaleNPC = scale;
			npc.surfaces = new AnimationSurface[] {
				new AnimationSurface(Speed, 1),
				new AnimationSurface(Speed, 0),
				new AnimationSurface(Speed, 0)
			};
			AnimationSetup idles = new AnimationSetup();
			idles.wrapMode = WrapMode.Loop;
			idles.blendMode = AnimationBlendMode.Blend;
			idles.clips = new AnimationClip[] { idle };
			npc.animationSetup = new AnimationSetup[] { idles };
			return go;
		}
	}
}
