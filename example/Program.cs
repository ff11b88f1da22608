// Plays the host's part for the game's scripts, as Unity would: builds each scene from the scripts in
// src/ through the Unity stand-in, loads "Main", then runs one frame a typed line.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

class Program
{
    /// <summary>
    /// A static field, so it outlives every scene load; the garage's sahincolor gets this same
    /// instance, and Print reports its colour after each frame, so a paint tap shows up in the next
    /// output line.
    /// </summary>
    static readonly Material body = new Material { color = Color.white };

    static void Main()
    {
        // Made before any scene is loaded, so that they belong to none until one is spawned.
        GameObject[] prefabs = { Prefab("sahin"), Prefab("131"), Prefab("aston"), Prefab("porsche") };

        Engine.scenes["Main"] = () =>
        {
            GameObject menu = new GameObject("menu");
            menu.AddComponent<main>();
            menu.AddComponent<banner>();
        };
        Engine.scenes["garage"] = () =>
        {
            GameObject garage = new GameObject("garage");
            // Only the sahin car starts active; Engine.Behaviours and Engine's Update and OnGUI
            // calls look only at active objects, so the other three cars' button scripts neither
            // run nor answer a tap until something activates them.
            garage.AddComponent<carSelection>().carMeshObjs = new[]
            {
                Car<sahinbuttons>("sahin", true), Car<button131>("131", false), Car<astonbutton>("aston", false), Car<buttonporsche>("porsche", false)
            };
            garage.AddComponent<carselector>();
            garage.AddComponent<sahincolor>().body = body;
            garage.AddComponent<loadgame>();
            garage.AddComponent<back>();
        };
        Engine.scenes["loading"] = () =>
        {
            GameObject loading = new GameObject("loading");
            loading.AddComponent<loadlevel>();
            loading.AddComponent<gecis>();
        };
        Engine.scenes["game"] = () =>
        {
            gamemanager manager = new GameObject("gamemanager").AddComponent<gamemanager>();
            manager.startPoint = new GameObject("startPoint");
            manager.startPoint.transform.position = new Vector3(10, 0, 20);
            manager.araba = prefabs;
            // Starts disabled, so Engine calls neither its Start nor its Update until some script
            // sets enabled to true.
            new GameObject("Main Camera").AddComponent<CameraFollow>().enabled = false;
            new GameObject("exit").AddComponent<exit>();
        };

        // LoadLevel only records the name as pending; the Frame call below builds "Main", so the
        // first printed line already shows scene=Main.
        Application.LoadLevel("Main");
        Engine.Frame();
        Print();
        string line;
        // Quit is checked before the next line is read, so input after a Quit is never used;
        // closing standard input also ends the loop.
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            // Any other line, an empty one included, still runs one frame with no input, which is
            // how a pending scene gets built.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 2 && words[0] == "tap")
            {
                Tap(words[1]);
            }
            else if (words.Length == 3 && words[0] == "click")
            {
                // The point lasts one frame: GUI.Button reports a press when its rect contains it,
                // and Frame clears it afterwards; a word that is not a number makes float.Parse
                // throw.
                Engine.touch = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0);
            }
            else if (words.Length == 1 && words[0] == "esc")
            {
                // Frame moves the key into Engine.held and clears it, so GetKeyDown is true for
                // this frame only.
                Engine.key = KeyCode.Escape;
            }
            Engine.Frame();
            Print();
        }
    }

    static GameObject Prefab(string name)
    {
        // Made before any scene exists, so FindGameObjectWithTag("araba") never finds these; only
        // a spawned copy in the game scene can match.
        return new GameObject(name) { tag = "araba" };
    }

    static GameObject Car<T>(string name, bool active) where T : Component, new()
    {
        GameObject car = new GameObject(name);
        car.AddComponent<T>();
        car.SetActive(active);
        return car;
    }

    /// <summary>
    /// What a UI button's click does: calls the public method on a behaviour of the loaded scene.
    /// </summary>
    static void Tap(string method)
    {
        foreach (MonoBehaviour behaviour in Engine.Behaviours())
        {
            // DeclaredOnly keeps inherited public methods such as StartCoroutine from matching;
            // the first active behaviour, in scene order, that declares the name wins.
            MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (found != null)
            {
                found.Invoke(behaviour, null);
                return;
            }
        }
        Console.WriteLine("tap: nothing in " + Application.loadedLevelName + " has " + method);
    }

    static void Print()
    {
        // PlayerPrefs.GetInt gives 0 until a script sets "araba".
        string line = "scene=" + Application.loadedLevelName + " araba=" + PlayerPrefs.GetInt("araba") + " body=" + body.color;
        if (Application.loadedLevelName == "game")
        {
            GameObject car = GameObject.FindGameObjectWithTag("araba");
            line += " car=" + (car == null ? "none" : car.name + " at " + car.transform.position);
            line += " camera=" + GameObject.Find("Main Camera").transform.position;
        }
        // Holds only what OnGUI drew in the frame just run, since Frame clears the list before
        // calling OnGUI.
        foreach (var item in Engine.drawn)
        {
            line += " [" + item.what + " " + item.rect + "]";
        }
        Console.WriteLine(line);
    }
}
