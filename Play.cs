// The host: fills the scenes and plays a frame for each line of input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Play
{
    /// <summary>
    /// Registers the three scene fill methods and loads Title before reading any input. Each input
    /// line then becomes Input.held for the whole frame. After the frame, one output line is
    /// printed: the active scene name followed by a summary of every active object. The loop stops
    /// when Application.quit is set or input runs out.
    /// </summary>
    public static void Main()
    {
        // The array order fixes the scene indexes for LoadScene(int): 0 is Title, 1 is
        // Instructions and 2 is Main Game.
        SceneManager.scenes = new (string, Action)[] { ("Title", Title), ("Instructions", Instructions), ("Main Game", MainGame) };
        SceneManager.LoadScene("Title");
        // LoadScene only queues the name, so without this call the first frame would run with no
        // objects.
        SceneManager.Load();
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            var words = Input.held = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var command = words.FirstOrDefault();
            var car = GameObject.all.Find(item => item.name == "Car");
            // The object named by the last word, such as Coin1 in "hit Coin1", is looked up before
            // the frame runs. An object that has been destroyed is no longer in the list and gives
            // null.
            var other = GameObject.all.Find(item => item.name == words.LastOrDefault());
            Engine.Frame(() =>
            {
                // A hit is skipped while time is stopped or when either object is missing. Each
                // side receives a Collision2D naming the other.
                if (command == "hit" && car != null && other != null && Time.timeScale > 0)
                {
                    car.SendMessage("OnCollisionEnter2D", new Collision2D(other));
                    other.SendMessage("OnCollisionEnter2D", new Collision2D(car));
                }
                if (command == "click")
                {
                    // The last word is sent as a method name to every active object, and objects
                    // without that method do nothing.
                    Array.ForEach(Engine.Active(), item => item.SendMessage(words.Last()));
                }
            });
            Console.WriteLine(string.Join(" | ", Engine.Active().Select(Show).Prepend(SceneManager.active)));
        }
    }

    static string Show(GameObject gameObject)
    {
        // Text wins over a renderer's offset. With neither component, the interpolated null gives
        // an empty string.
        var detail = gameObject.GetComponent<Text>()?.text ?? $"{gameObject.GetComponent<Renderer>()?.material.offset.x:F4}";
        var position = gameObject.transform.position;
        var angle = gameObject.transform.eulerAngles.z;
        // For example, the Car after one forward step prints "Car (0.00, 0.10) 0".
        if (detail == "" && (position != new Vector3() || angle != 0))
        {
            detail = $"({position.x:F2}, {position.y:F2}) {angle}";
        }
        // Trim drops the trailing space when detail is empty, so a plain object shows its name
        // alone.
        return $"{gameObject.name} {detail}".Trim();
    }

    /// <summary>
    /// AddComponent runs the component's Awake before it is returned.
    /// </summary>
    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    static void Title()
    {
        Add<SceneChange>("Title");
        Add<Quit>("QuitButton");
        new GameObject("Music") { tag = "Player" }.AddComponent<DontDestroy>();
    }

    static void Instructions()
    {
        Add<Next>("Instructions");
    }

    static void MainGame()
    {
        var score = Add<ScoreManager>("Car");
        score.gameObject.AddComponent<Driver>();
        score.scoreText = Add<Text>("Score");
        score.goalText = Add<Text>("Goals");
        score.GOS = Add<GameOverScreen>("GameOver");
        score.GOS.pointsText = score.GOS.gameObject.AddComponent<Text>();
        // Inactive objects are neither started, updated nor printed until they are activated.
        score.GOS.gameObject.SetActive(false);
        var camera = Add<CameraFollow>("Camera");
        camera.target = score.transform;
        camera.offset = new Vector3(0, 0, -10);
        Add<Renderer>("Background").gameObject.AddComponent<BGLoop>();
        var pauseMenu = Add<PauseMenu>("PauseMenu");
        pauseMenu.pauseMenuUI = new GameObject("PauseMenuUI");
        pauseMenu.pauseMenuUI.SetActive(false);
        Add<Collision>("Wall");
        Add<Coin>("Coin1");
        Add<Coin>("Coin2");
        // Rock, Money and the packages have no components and are found only by tag or by name in
        // a hit.
        new GameObject("Rock") { tag = "Minus" };
        new GameObject("Money") { tag = "Plus" };
        for (int i = 1; i <= 4; i++)
        {
            new GameObject("Package" + i) { tag = "Goals" };
        }
    }
}
