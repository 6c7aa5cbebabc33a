// Example host: plays the engine's part for src/, one frame a line of standard input (see README).
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
    static List<GameObject> objects;

    public static void Main()
    {
        // Invariant culture makes TryParse accept "0.5" and makes the 0.### formats print dots,
        // whatever the machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        SceneManager.LoadScene(0);
        LoadLevel();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A line holding a number sets the axis for that frame only; any other line, including
            // "jump" and "hit", resets it to 0.
            Input.axes["Horizontal"] = float.TryParse(line, out float axis) ? axis : 0;
            Input.keysDown.Clear();
            if (line == "jump") Input.keysDown.Add(KeyCode.Space);
            objects.ForEach(o => { o.SendMessage("FixedUpdate"); o.SendMessage("Update"); });
            // The limit of 3 keeps spaces in the tag, so "hit BallBehaviour Game over" yields the
            // tag "Game over"; a script name that matches no object leaves Find null, and nothing
            // is sent.
            string[] words = line.Split(' ', 3);
            if (words[0] == "hit")
                objects.Find(o => Script(o) == words[1])
                    ?.SendMessage("OnCollisionEnter", new Collision { gameObject = new() { tag = words[2] } });
            // Objects without a Rigidbody, such as the one holding PillarUpDown, are never
            // printed.
            foreach (GameObject o in objects.FindAll(o => o.GetComponent<Rigidbody>() != null))
            {
                Vector3 v = o.GetComponent<Rigidbody>().velocity;
                string sound = o.GetComponent<AudioSource>()?.isPlaying == true ? ", sound playing" : "";
                Console.WriteLine($"{Script(o)}: velocity ({v.x:0.###}, {v.y:0.###}, {v.z:0.###}){sound}");
            }
            // Scene loads requested during this frame take effect only after printing, and they
            // rebuild every object.
            if (SceneManager.pendingScene != null) LoadLevel();
        }
    }

    static string Script(GameObject o) => o.GetComponent<MonoBehaviour>().GetType().Name;

    static void LoadLevel()
    {
        SceneManager.activeScene = SceneManager.pendingScene;
        SceneManager.pendingScene = null;
        Console.WriteLine($"Scene {SceneManager.activeScene.name} loaded");
        // The positions in this list matter below: index 1 is the Candy body and index 4 is the
        // object with no Rigidbody.
        objects = new() { Body<BallBehaviour>("Player"), Body<Candy>("Candy"), Body<LevelCompletiionMsg>(null), Body<VictimBall>(null), new GameObject() };
        objects[1].AddComponent<AudioSource>();
        objects[4].AddComponent<PillarUpDown>();
        // Start runs only after every object exists.
        objects.ForEach(o => o.SendMessage("Start"));
    }

    static GameObject Body<T>(string tag) where T : MonoBehaviour, new()
    {
        GameObject o = new() { tag = tag };
        o.AddComponent<Rigidbody>();
        o.AddComponent<T>();
        return o;
    }
}
