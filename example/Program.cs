// Stand-in for the Unity editor: loads the scene, plays a frame per line of input.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    private static List<GameObject> objects = new();
    private static GameObject ship;

    public static void LoadScene()
    {
        // Deactivating the previous scene's objects sends them OnDisable. Their components can
        // then drop static event handlers before the new objects subscribe, so a reload does not
        // leave old managers reacting.
        objects.ForEach(loaded => loaded.SetActive(false));
        objects.Clear();

        ship = AddObject("Player");
        var controller = ship.AddComponent<ShipController>();
        controller.moveSpeed = 10;
        controller.thrustForce = 50;
        controller.gravityScale = 20;
        ship.AddComponent<Rigidbody>();
        ship.AddComponent<CollisionDetector>();
        AddObject("Planet").transform.position = new(3, 20);
        var gravity = AddObject("Gravity");
        gravity.transform.position = new(3, 20);
        gravity.AddComponent<GravityDetector>();
        AddObject(null).AddComponent<TitleMenuHandler>();
        AddObject(null).AddComponent<PauseMenuHandler>();
        AddObject(null).AddComponent<GameOverMenuHandler>();
        var managers = AddObject(null);
        managers.AddComponent<GameManager>().ship = ship;
        managers.AddComponent<InputManager>().inputs = new()
        {
            new() { action = ActionType.Left, Keycode = KeyCode.A },
            new() { action = ActionType.Right, Keycode = KeyCode.D },
            new() { action = ActionType.Pause, Keycode = KeyCode.Escape },
        };

        // Every object is activated, which sends OnEnable, before any object gets Start. Event
        // subscriptions therefore exist before GameManager.Start enters MainMenu and deactivates
        // the ship again.
        objects.ForEach(added => added.SetActive(true));
        objects.ForEach(added => added.SendMessage("Start"));
    }

    private static GameObject AddObject(string tag)
    {
        var added = new GameObject { tag = tag };
        added.AddComponent<Collider>();
        objects.Add(added);
        return added;
    }

    public static string Frame(string line)
    {
        // Each space-separated word counts as a held key and is also sent as a message name. For
        // example, "TitleMenuStartButton" calls a method of that name on any active component, and
        // Update is sent after all the words.
        var words = line.Split(' ');
        Input.keys = words;
        foreach (var message in new List<string>(words) { "Update" })
        {
            objects.FindAll(active => active.activeSelf).ForEach(active => active.SendMessage(message));
        }

        foreach (var other in objects)
        {
            // A word equal to another object's tag simulates the ship touching that object, as
            // "Planet" does. Null-tagged objects never match, and nothing happens while the ship
            // is inactive, which is the case outside Playing.
            if (ship.activeSelf && other != ship && Array.IndexOf(words, other.tag) >= 0)
            {
                ship.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
                other.SendMessage("OnTriggerStay", ship.GetComponent<Collider>());
            }
        }
        // GameManager.Instance is set only by GameManager.Start, so Frame needs LoadScene to have
        // run first.
        return GameManager.Instance.state + " " + ship.GetComponent<Rigidbody>().velocity;
    }

    public static void Main()
    {
        LoadScene();
        while (Console.ReadLine() is string line)
        {
            Console.WriteLine(Frame(line));
        }
    }
}
