using UnityEngine;
using Xunit;

/// <summary>Job 37: the developer scripts, dropped into the running scene by the host's "debug" command.</summary>
public class DebugToolsTests
{
	[Fact]
	public void Job37_QDumpsAndTheModelBrowserOrbitsAndZooms()
	{
		Play.Start();
		Play.Do("key Q");
		Assert.Contains("--> Resources dump BEGIN", EnginePlayer.LogLines);

		// The picker's ">" goes back from the first skin to the last; its clip browser's ">" is the second drawn.
		Play.Do("debug AnimPicker", "wait 0.2", "button >", "button Select", "button > #2", "button Play");
		Animation model = Play.Find<AnimEnumerate>().anim;
		Assert.Equal("M_SUM_skin(Clone)", model.name);
		Assert.True(model.IsPlaying("walk"));

		Camera cam = Camera.main;
		Play.Do("drag M_SUM_skin(Clone) 100 0");
		Assert.Equal(5f, Vector3.Distance(cam.transform.position, model.transform.position), 2);

		Play.Do("debug CameraZoom", "key Alpha2", "wait 0.5");
		Assert.Equal(5f, cam.orthographicSize);
	}
}
