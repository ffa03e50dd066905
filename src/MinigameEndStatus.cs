/// <summary>
/// Minigame outcomes numbered from 1, so a default (0) value matches no member.
/// </summary>
public enum MinigameEndStatus
{
    Win = 1,
    Lose = 2,
    Cancel = 3,
}
