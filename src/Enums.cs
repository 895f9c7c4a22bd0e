/// <summary>
/// Named constants for input actions, sound clips, game states, menus, obstacles and prefabs used
/// across the game.
/// </summary>
public enum ActionType
{
	Right = 0,
	Left = 1,
	Pause = 2,
}
public enum ClipName
{
	music = 0,
	playerDeath = 1,
}
public enum GameState
{
	MainMenu = 0,
	Playing = 1,
	Paused = 2,
	GameOver = 3,
}
public enum MenuType
{
	TitleMenu = 0,
	PauseMenu = 1,
	HUD = 2,
	GameOver = 3,
}
public enum ObstacleName
{
	Planet = 0,
	Star = 1,
	Backhole = 2,
}
public enum PrefabName
{
	Starship = 0,
	Background = 1,
}
