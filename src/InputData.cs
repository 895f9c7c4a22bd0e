/*
 * Serializable pairing of a key with the action it triggers, editable in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class InputData
{
    //action
    public ActionType action;

    //keycode
    public KeyCode Keycode;
}
