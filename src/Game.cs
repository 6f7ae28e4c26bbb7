// The start: does Unity's part, playing one second for each typed line.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game
{
    // The scene as the editor would hold it.
    public static void LoadScene()
    {
        // LoadScene runs each time SceneManager.LoadScene clears Engine.objects, so the whole
        // scene is built again from scratch.
        UIManagerScript manager = new GameObject("UI Manager").AddComponent<UIManagerScript>();
        manager.scoreText = new GameObject("Score").AddComponent<Text>();
        manager.scoreText.text = "0";
        manager.gameOverScreen = new GameObject("Game Over Screen");
        manager.gameOverScreen.SetActive(false);
        manager.pauseScreen = new GameObject("Pause Screen");
        manager.pauseScreen.SetActive(false);

        GameObject bird = new GameObject("Bird");
        bird.AddComponent<birdScript>().birdBody = bird.AddComponent<Rigidbody2D>();

        GameObject pipe = new GameObject("Pipe");
        MovePipe movePipe = pipe.AddComponent<MovePipe>();
        movePipe.maxHeight = 3;
        movePipe.minHeight = -3;
        movePipe.maxDistance = -20;
        // While inactive, the pipe gets neither Start nor Update and GameObject.Find skips it. It
        // only serves as the spawner's pipe.
        pipe.SetActive(false);

        GameObject spawner = new GameObject("Pipe Spawner");
        spawner.transform.position.x = 15;
        spawner.AddComponent<PipeSpawning>().pipe = pipe;

        GameObject intro = new GameObject("Intro Text");
        IntroTextScript introText = intro.AddComponent<IntroTextScript>();
        introText.rectTransform = intro.AddComponent<RectTransform>();
        introText.moveSpeed = 10;
    }

    public static void Main()
    {
        // Any call to Application.Quit then ends the process, so no more input lines are read.
        Application.quitting += () => Environment.Exit(0);
        SceneManager.LoadScene("Game");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Only the first frame of a line carries a key: "space" and "escape" become keys, and
            // every other line gives none.
            Engine.Frame(0.02f, line == "space" ? KeyCode.Space : line == "escape" ? KeyCode.Escape : null);
            // The physics, the renderer or a button.
            (string target, string message) = line switch
            {
                "hit" => ("Bird", "OnCollisionEnter2D"),
                "out" => ("Bird", "OnBecameInvisible"),
                "restart" => ("UI Manager", "restartGame"),
                "quit" => ("UI Manager", "ExitGame"),
                _ => ("", "")
            };
            // Find matches only active objects, so ?. drops the message when its target is hidden
            // or absent, as for lines without an entry above.
            GameObject.Find(target)?.SendMessage(message, new Collision2D());
            // With the frame above, 50 frames of 0.02 seconds make the one second that each line
            // plays.
            for (int frame = 1; frame < 50; frame++)
            {
                Engine.Frame(0.02f, null);
            }
            // An object with no Text yields its name plus a space, and Trim removes that space.
            // The bird's vertical speed is appended last.
            var shown = Engine.objects.FindAll(o => o.activeInHierarchy).ConvertAll(o => (o.name + " " + o.GetComponent<Text>()?.text).Trim());
            Console.WriteLine(string.Join(" | ", shown) + " | speed " + GameObject.Find("Bird").GetComponent<Rigidbody2D>().velocity.y);
        }
    }
}
