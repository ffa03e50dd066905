using UnityEngine;

/// <summary>
/// Speech ids of the main menu (scene 666) for AdventureManager.PlaySpeech. Menu speeches are
/// numbered 666xx (CreditsMenu plays 66609); which number belongs to which line is not in the
/// code, so these take 66600-66608 in the order the menus use them.
/// </summary>
public enum SpeechEnum
{
	PlayButton = 66600,
	OptionsButton = 66601,
	ExitButton = 66602,
	MiniGame = 66603,
	SaveGameChosen = 66604,
	CreateNewPlayer = 66605,
	PlayerOverview = 66606,
	NoSaveGames = 66607,
	ProfileDelete = 66608,
}
