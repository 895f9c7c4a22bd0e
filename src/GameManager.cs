/*
 * Runs a four-state game flow that Start builds as a table of allowed transitions and then enters
 * at MainMenu. Input and ship-collision events, subscribed while the component is enabled, request
 * changes through UpdateState. UpdateState enters the new state only if the current state lists
 * it. Entering a state records it and shows the ship only in Playing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    public GameState state;
    public GameObject ship;

    private Dictionary<GameState, State> states = new();

    void Start()
    {
        Instance = this;
        AddState(GameState.MainMenu, GameState.Playing);
        AddState(GameState.Playing, GameState.Paused, GameState.GameOver);
        AddState(GameState.Paused, GameState.Playing, GameState.MainMenu);
        AddState(GameState.GameOver, GameState.MainMenu);
        states[GameState.MainMenu].OnStateBegin();
    }

    private void OnEnable()
    {
        InputManager.OnInput += HandleInputAction;

        CollisionDetector.OnShipCollision += HandleShipCollision;
    }

    private void OnDisable()
    {
        InputManager.OnInput -= HandleInputAction;

        CollisionDetector.OnShipCollision -= HandleShipCollision;
    }

    public void UpdateState(GameState newState)
    {
        // The states table must have been filled by Start. A request for a state that is not
        // listed is ignored: Pause from MainMenu is refused because MainMenu lists only Playing,
        // so state stays MainMenu.
        if (states[state].OnStateEnded(states[newState]))
        {
            states[newState].OnStateBegin();
        }
    }

    private void AddState(GameState gameState, params GameState[] nextStates)
    {
        var added = new State();
        added.OnStateBegin = () =>
        {
            state = gameState;
            ship.SetActive(gameState == GameState.Playing);
        };
        added.OnStateEnded = nextState => Array.Exists(nextStates, next => states[next] == nextState);
        states[gameState] = added;
    }

    void HandleInputAction(ActionType input)
    {
        if (input == ActionType.Pause)
        {
            UpdateState(GameState.Paused);
        }
    }

    void HandleShipCollision(Collider col)
    {
        if (Enum.IsDefined(typeof(ObstacleName), col.tag))
        {
            UpdateState(GameState.GameOver);
        }
    }
}
