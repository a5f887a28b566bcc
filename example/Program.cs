// The start, in the Unity player's place: builds the scene, then runs the commands of standard input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Loads the scene once, then treats each line of standard input as one command until input ends.
Program.Load();
for (string line; (line = Console.ReadLine()) != null;)
{
    Program.Run(line);
}

public partial class Program
{
    public static void Load()
    {
        // LoadScene clears the scene and then calls build, so build has to be set before it.
        SceneManager.build = Build;
        SceneManager.LoadScene("Game");
    }

    /// <summary>
    /// The tag is set to the name, and every object built here stands on y 0.
    /// </summary>
    static GameObject At(string name, float x, float z) =>
        new GameObject(name) { tag = name, transform = new() { position = new Vector3(x, 0, z) } };

    static AudioSource Sound(string name) => new GameObject(name).AddComponent<AudioSource>();

    static void Build()
    {
        At("Main Camera", 0, -10).AddComponent<Camera>();
        var ball = At("Soccer", 0, 0);
        ball.AddComponent<Collider>();
        var tap = ball.AddComponent<touch>();
        tap.testsound = Sound("testsound");
        tap.queik = Sound("queik");
        var lanes = ball.AddComponent<swipe>();
        lanes.MoveL = KeyCode.LeftArrow;
        lanes.MoveR = KeyCode.RightArrow;
        At("Santa", 0, -3).AddComponent<santabewegung>().kugel = ball;
        var spawner = new GameObject("Spawner").AddComponent<Spawn>();
        spawner.enemy1 = new GameObject("enemy1");
        spawner.enemy2 = new GameObject("enemy2");
        spawner.enemy3 = new GameObject("enemy3");
        // The three enemy objects were the last ones added to the scene list, so removing them
        // keeps these templates out of the show listing.
        GameObject.scene.RemoveRange(GameObject.scene.Count - 3, 3);
        spawner.spawnPoints = new[] { -3, 0, 3 }.Select(x => At("Spawn point", x, 30).transform).ToArray();
        var player = new GameObject("Player").AddComponent<playgame>();
        player.name = player.gameObject.AddComponent<Text>();
        new GameObject("Get it").AddComponent<powbutt>().qieck = Sound("qieck");
    }

    public static void Run(string line)
    {
        var word = line.Split(' ');
        if (word[0] == "show")
        {
            foreach (var o in GameObject.scene)
            {
                Console.WriteLine(o.name + " " + o.transform.position + " " + o.GetComponent<Text>()?.text);
            }
            return;
        }
        if (word[0] == "key")
        {
            // Input lists are cleared at the end of every frame, so a key or touch counts only for
            // the one frame this command runs next.
            Input.keys.Add(Enum.Parse<KeyCode>(word[1]));
        }
        if (word[0] == "touch")
        {
            Input.touches.Add(new Touch { phase = Enum.Parse<TouchPhase>(word[1]), position = new Vector2 { x = float.Parse(word[2]), y = float.Parse(word[3]) } });
        }
        // A frame lasts 50 ms, so wait runs seconds × 20 frames (wait 1.5 gives 30), while every
        // other command, an empty or unknown one included, runs one frame.
        for (int i = word[0] == "wait" ? (int)Math.Round(float.Parse(word[1]) * 20) : 1; i > 0; i--)
        {
            MonoBehaviour.Frame();
        }
        if (word[0] == "click")
        {
            // Runs after the frame, on each behaviour that has a public method of that name; the
            // array copy keeps the loop valid if a call adds or removes behaviours.
            foreach (var b in MonoBehaviour.all.ToArray())
            {
                b.GetType().GetMethod(word[1])?.Invoke(b, null);
            }
        }
    }
}
