// Stand-in for the game engine (UnityEngine): Time, set by the frame loop.
namespace UnityEngine
{
	public sealed class Time
	{
		internal static float s_DeltaTime;
		internal static float s_Time;
		internal static float s_FixedTime;
		internal static float s_Realtime;
		internal static float s_TimeSinceLevelLoad;
		internal static int s_FrameCount;
		static float s_TimeScale = 1f;

		public static float deltaTime { get { return s_DeltaTime; } }
		public static float time { get { return s_Time; } }
		/// <summary>
		/// Always 0.02 with no setter, unlike Unity, where fixedDeltaTime can be set.
		/// </summary>
		public static float fixedDeltaTime { get { return 0.02f; } }
		public static float realtimeSinceStartup { get { return s_Realtime; } }
		public static float timeSinceLevelLoad { get { return s_TimeSinceLevelLoad; } }
		public static int frameCount { get { return s_FrameCount; } }

		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value < 0f ? 0f : value; }
		}

		internal static void Advance(float frameTime)
		{
			s_DeltaTime = frameTime * s_TimeScale;
			s_Time += s_DeltaTime;
			s_Realtime += frameTime;
			s_TimeSinceLevelLoad += s_DeltaTime;
			s_FrameCount++;
		}

		internal static void Reset()
		{
			s_DeltaTime = 0f;
			s_Time = 0f;
			s_FixedTime = 0f;
			s_Realtime = 0f;
			s_TimeSinceLevelLoad = 0f;
			s_FrameCount = 0;
			s_TimeScale = 1f;
		}
	}
}
