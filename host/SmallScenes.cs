using UnityEngine;

namespace Host
{
	/// <summary>
	/// "emptyscene", the holding scene every change goes through (EmptyScene asks the manager for the
	/// next scene; LoadingAnimation logs the frame time), and "movieIOS" (id 1000), which no script in
	/// the game plays: it holds only a camera.
	/// </summary>
	public static class SmallScenes
	{
		public static void BuildEmpty()
		{
			Kit.Obj("EmptyScene", null, typeof(EmptyScene), typeof(LoadingAnimation));
		}

		public static void BuildMovie()
		{
			Kit.MainCamera(10f);
		}
	}
}
