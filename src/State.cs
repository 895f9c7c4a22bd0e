/*
 * Holds a state's update and begin hooks and a bool-returning end check given the next state.
 */
using UnityEngine;

public class State
{
    public delegate void StateUpdate();
    public StateUpdate OnStateUpdate;

    public delegate void StateBegin();
    public StateBegin OnStateBegin;

    public delegate bool StateEnded(State nextState);
    public StateEnded OnStateEnded;
}
