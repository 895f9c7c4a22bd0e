/*
 * Each frame, raises OnInput once for every mapped key currently held, so a held key fires again
 * on every frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class InputManager : MonoBehaviour
{
    public static Action<ActionType> OnInput;

    public List<InputData> inputs;

    private void Update()
    {
        foreach (var input in inputs)
        {
            if (Input.GetKey(input.Keycode))
            {
                OnInput?.Invoke(input.action);
            }
        }
    }
}
