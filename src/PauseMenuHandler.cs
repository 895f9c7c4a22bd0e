/*
 * Button callbacks that either resume play or return to the main menu by changing the game
 * manager's state.
 */
using UnityEngine;

public class PauseMenuHandler : MonoBehaviour
{
    public void PauseMenuResumeButton()
    {
        GameManager.Instance.UpdateState(GameState.Playing);
    }

    public void PauseMenuExitButton()
    {
        GameManager.Instance.UpdateState(GameState.MainMenu);
    }
}
