/*
 * Start-button callback that moves the shared game manager into the playing state.
 */
using UnityEngine;

public class TitleMenuHandler : MonoBehaviour
{
    public void TitleMenuStartButton()
    {
        GameManager.Instance.UpdateState(GameState.Playing);
    }
}
