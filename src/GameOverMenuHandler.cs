/*
 * Button callback that switches the shared game manager to the main-menu state.
 */
using UnityEngine;

public class GameOverMenuHandler : MonoBehaviour
{
    public void GameOverMenuContinueButton()
    {
        GameManager.Instance.UpdateState(GameState.MainMenu);
    }
}
