/*
 * Lists minigame scene names as buttons. Pressing one sets the actor-skin flag and Teddy's skin,
 * then switches to that tester scene. OnEnterScene sizes the grid, and OnGUI draws the
 * return-status label, a wide main-menu button and a scrolling grid of names.
 */
using UnityEngine;

public class minigameTester : BaseAdventureScene
{
	public static readonly int colums = 5;
	int difficulty;
	int day;
	GUIContent[] difficultyContents;
	GUIContent[] dayContents;

	public string[] minigameList;
	int rows;
	int buttonWidth;
	int buttonHeight;
	private Vector3 movieNamesAreaPos = Vector3.zero;
	
	public override void OnEnterScene( )
	{
		base.OnEnterScene();
		
		buttonWidth = 150;
		buttonHeight = 50;

		// Ceiling division, so 12 names with 5 colums give (12+4)/5 = 3 rows.
		rows = (minigameList.Length + colums - 1)/colums;
		// Rows are laid out side by side, so the screen width minus 30 is split among them. On a
		// 1280-wide screen, 3 rows make each button (1280-30)/3 = 416 wide.
		buttonWidth = (Screen.width - 30)/rows;
		buttonHeight = Screen.height/(colums + 3);
	}
	
	void OnGUI ()
	{
		// Draws nothing while the debugger view is shown.
		if( AdventureManager.Instance.IsDebuggerViewVisible )
			return;
		
		GUILayout.BeginVertical();

		GUILayout.Label("Minigame return status: " + AdventureManager.Instance.minigameReturnFlag, GUILayout.ExpandWidth(false));


		GUILayout.BeginHorizontal();
			if (GUILayout.Button("SZEROKI PRZYCISK DO MENU",GUILayout.Height(buttonHeight), GUILayout.Width(buttonWidth * rows)))
			{
				OnDetach();
				AdventureManager.Instance.ChangeScene(AdventureManager.MAINMENU_SCENEID);
			}
		GUILayout.EndHorizontal();
		
		movieNamesAreaPos = GUILayout.BeginScrollView(movieNamesAreaPos);
		int i = 0;
		GUILayout.BeginHorizontal();
		for (int r = 0; r < rows; r++)
		{
			// Each row pass draws a vertical stack of up to colums buttons, and i runs on across
			// stacks.
			GUILayout.BeginVertical();
			for (int c = 0; c < colums; c++)
			{
				if (GUILayout.Button(minigameList[i],GUILayout.Height(buttonHeight), GUILayout.Width(buttonWidth)))
				{
					StartMinigame(minigameList[i]);
				}
				i++;
				// Stops once every name is drawn, so the last stack may hold fewer than colums
				// buttons.
				if (i == minigameList.Length)
					break;
			}
			GUILayout.EndVertical();
			if (i == minigameList.Length)
				break;
		}
		GUILayout.EndHorizontal();
		GUILayout.EndScrollView();
		
		GUILayout.EndVertical();
	}
	
	void StartMinigame(string sceneName)
	{
		
		if(Debugger.DebugLog){Debug.Log("Scene: "+sceneName);}
		// Only 007kaczki gets skin flag 1 and skin 31; every other name sets 0 and 30.
		if(sceneName == "007kaczki")  //OG3730
		{
			AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 1); //W4702_ZmienneMG yes/no-017
			AdventureManager.Instance.FindActor((int)Characters.Teddy).currentSkin = 31;
		}
		else    //OG5110 and other
		{
			AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 0); //W4702_ZmienneMG yes/no-017
			AdventureManager.Instance.FindActor((int)Characters.Teddy).currentSkin = 30;
		}
		AdventureManager.Instance.ChangeTesterScene(sceneName);
	}
}
