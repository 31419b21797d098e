// The start: plays the engine's part for the game's scripts. It builds the scenes in code, as the
// Inspector would wire them, runs one frame per typed line and prints one state line after it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Game
{
    /// <summary>
    /// Returned instead of a frame when a line's verb and word count match no case, or when a
    /// number in it fails to parse.
    /// </summary>
    const string Help = "lines: tap N | fire | rest | hit | out | r | drag DX | pinch A B | next | retry | menu | (empty line: one more frame)";

    /// <summary>
    /// Prints the first state, then one line for each input line until ReadLine returns null at end
    /// of input.
    /// </summary>
    public static void Main()
    {
        Console.WriteLine(Start());
        string line;
        while ((line = Console.ReadLine()) != null) Console.WriteLine(Step(line));
    }

    // Opens the level-select menu and runs its first frame.
    public static string Start()
    {
        // Must come before any load, because LoadScene calls build right after dropping the old
        // objects, and a null delegate would throw there.
        SceneManager.build = Build;
        SceneManager.LoadScene("LevelSelect");
        Engine.RunFrame();
        return State();
    }

    // Turns one typed line into input, runs one frame and tells the state after it.
    public static string Step(string line)
    {
        // An empty or all-space line yields zero words, which maps to case "" and just runs one
        // more frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Looked up before the input is applied. In the menu scene, game is null and shots is
        // empty.
        Resetter game = Find<Resetter>("Resetter");
        // Find only sees active objects, and the null filter drops shots that are gone, so this
        // holds between zero and three shots.
        Rigidbody2D[] shots = Enumerable.Range(1, 3).Select(n => Find<Rigidbody2D>("Shot " + n)).Where(s => s != null).ToArray();
        try
        {
            // The key joins the verb to the word count, so "tap 3" becomes "tap2", while a bare
            // "tap" becomes "tap1", matches nothing and returns Help.
            switch (words.Length == 0 ? "" : words[0] + words.Length)
            {
                case "": break;
                case "tap2": Tap(int.Parse(words[1])); break;
                case "fire1":
                    // The first shot still held by its SpringJoint2D is the next one to fire.
                    // Removing the joint is what marks it as flown, which "out" then looks for.
                    Rigidbody2D shot = shots.FirstOrDefault(s => s.GetComponent<SpringJoint2D>() != null);
                    if (shot == null) break;
                    Object.Destroy(shot.GetComponent<SpringJoint2D>());
                    shot.velocity = new Vector2(10, 5);
                    break;
                // Zeroes every shot's velocity, fired or not.
                case "rest1": foreach (Rigidbody2D s in shots) s.velocity = new Vector2(0, 0); break;
                case "hit1":
                    // Removes the first active Target in creation order. With none left, it does
                    // nothing.
                    GameObject target = GameObject.FindGameObjectsWithTag("Target").FirstOrDefault();
                    if (target != null) Object.Destroy(target);
                    break;
                case "out1":
                    // The last shot without a joint is the most recently fired one, since shots
                    // fire in order 1, 2, 3.
                    Rigidbody2D flown = shots.LastOrDefault(s => s.GetComponent<SpringJoint2D>() == null);
                    // In the menu, shots is empty, so flown is null and the null game is never
                    // touched.
                    if (flown != null) game.gameObject.SendMessage("OnTriggerExit2D", flown.GetComponent<Collider2D>());
                    break;
                // A key-down for this frame only, because RunFrame clears keysDown after Update.
                case "r1": Input.keysDown.Add(KeyCode.R); break;
                case "drag2": Input.touches = new[] { Finger(0, float.Parse(words[1])) }; break;
                case "pinch3":
                    float a = float.Parse(words[1]), b = float.Parse(words[2]);
                    // Fingers now at -B/2 and B/2 were at -A/2 and A/2 before the move. For
                    // example, "pinch 200 180" places them at -90 and 90, coming from -100 and
                    // 100, so the gap shrinks from 200 to 180.
                    Input.touches = new[] { Finger(-b / 2, (a - b) / 2), Finger(b / 2, (b - a) / 2) };
                    break;
                // The Resetter exists only in level scenes, hence the null checks on these three.
                case "next1": if (game != null) game.PlayNextLevel(); break;
                case "retry1": if (game != null) game.RestartLevel(); break;
                case "menu1": if (game != null) game.GoToLevelSelect(); break;
                default: return Help;
            }
        }
        catch (FormatException)
        {
            // Every parse happens before any input is stored, so a bad number changes nothing and
            // no frame runs.
            return Help;
        }
        // Input set above is read during this frame's Update and cleared after it.
        Engine.RunFrame();
        return State();
    }

    // One finger at x, moved by dx along x this frame.
    static Touch Finger(float x, float dx)
    {
        return new Touch { phase = TouchPhase.Moved, position = new Vector2(x, 0), deltaPosition = new Vector2(dx, 0) };
    }

    // A click on level n's button; a disabled button takes none.
    static void Tap(int n)
    {
        StartGame menu = Find<StartGame>("Menu");
        Button button = Find<Button>("Level " + n);
        if (menu != null && button != null && button.enabled)
        {
            // Calls the public LoadLevelN as the button's click would. A level outside 1 to 25
            // finds no button, so nothing happens, though a frame still runs.
            typeof(StartGame).GetMethod("LoadLevel" + n).Invoke(menu, null);
        }
    }

    /// <summary>
    /// Returns null when no active object has that name or the object lacks a T.
    /// </summary>
    static T Find<T>(string name) where T : Component
    {
        GameObject go = GameObject.Find(name);
        return go == null ? null : go.GetComponent<T>();
    }

    static string State()
    {
        string scene = SceneManager.GetActiveScene().name;
        if (scene == "LevelSelect")
        {
            // Lists the numbers of the disabled buttons, so all 25 buttons must exist here.
            return "[LevelSelect] locked: " + string.Join(" ", Enumerable.Range(1, 25).Where(n => !Find<Button>("Level " + n).enabled));
        }
        Camera camera = Camera.main;
        // Canvases and slings appear only while their objects are active, since GameObject.Find
        // skips inactive ones. unlockedLevel shows 1 when never saved.
        return "[level " + scene + "] lives " + Find<Text>("Lives").text
            + " | canvas " + string.Join(" ", new[] { "Game", "GameOver", "Victory" }.Where(c => GameObject.Find(c + " Canvas") != null))
            + " | slings " + string.Join(" ", Enumerable.Range(1, 3).Where(n => GameObject.Find("Sling " + n) != null))
            + " | targets " + GameObject.FindGameObjectsWithTag("Target").Length
            + " | camera x " + camera.transform.position.x + " size " + camera.orthographicSize
            + " | up1_currLevel " + PlayerPrefs.GetInt("up1_currLevel") + " unlockedLevel " + PlayerPrefs.GetInt("unlockedLevel", 1)
            + " roundCounter " + PlayerPrefs.GetInt("roundCounter");
    }

    /// <summary>
    /// Any name other than "LevelSelect" gets the level layout, and that name is the level number
    /// the state line shows.
    /// </summary>
    static void Build(string scene)
    {
        if (scene == "LevelSelect")
        {
            BuildMenu();
        }
        else
        {
            BuildLevel();
        }
    }

    static void BuildMenu()
    {
        StartGame menu = new GameObject("Menu").AddComponent<StartGame>();
        // A blank placeholder for the locked picture.
        menu.lockedPic = new Sprite { name = "locked" };
        for (int n = 1; n <= 25; n++)
        {
            GameObject go = new GameObject("Level " + n);
            Button button = go.AddComponent<Button>();
            button.image = go.AddComponent<Image>();
            // Level 1's field is "levelOneButton", while the others follow "level" + n + "Button",
            // such as "level12Button". GetField here finds public fields only.
            typeof(StartGame).GetField(n == 1 ? "levelOneButton" : "level" + n + "Button").SetValue(menu, button);
        }
    }

    // Made after Resetter, as Unity sets no order of Start across objects: Resetter.Start switches
    // ProjectileFollow off before that one's Start.
    public static ProjectileFollow MakeCamera()
    {
        // The MainCamera tag is how Camera.main finds it, and z -10 is the depth the tests expect
        // it to keep.
        GameObject go = new GameObject("Main Camera") { tag = "MainCamera" };
        go.transform.position = new Vector3(0, 0, -10);
        go.AddComponent<Camera>().orthographicSize = 5;
        ProjectileFollow follow = go.AddComponent<ProjectileFollow>();
        TouchCameraControl touch = go.AddComponent<TouchCameraControl>();
        // Starts disabled. The tests expect it enabled once a shot is spent.
        touch.enabled = false;
        touch.orthoZoomSpeed = 0.1f;
        // These two markers are the x bounds the tests expect the camera to stop at, -3.7 and 176.
        follow.farLeft = new GameObject("Far Left").transform;
        follow.farLeft.position = new Vector3(-3.7f, 0, 0);
        follow.farRight = new GameObject("Far Right").transform;
        follow.farRight.position = new Vector3(176, 0, 0);
        return follow;
    }

    // One layout for every level.
    static void BuildLevel()
    {
        Rigidbody2D[] slings = Enumerable.Range(1, 3).Select(n => new GameObject("Sling " + n).AddComponent<Rigidbody2D>()).ToArray();
        Rigidbody2D[] shots = new Rigidbody2D[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject shot = new GameObject("Shot " + (i + 1));
            shots[i] = shot.AddComponent<Rigidbody2D>();
            shot.AddComponent<SpringJoint2D>();
            // The joint holds the shot until "fire", and the collider is what "out" sends to the
            // Resetter.
            shot.AddComponent<Collider2D>();
        }
        new GameObject("Target 1") { tag = "Target" };
        new GameObject("Target 2") { tag = "Target" };

        // All three start active. The state line lists whichever ones remain active after frames
        // run.
        Transform[] canvases = new[] { "Game", "GameOver", "Victory" }.Select(c => new GameObject(c + " Canvas").transform).ToArray();
        Text lives = new GameObject("Lives").AddComponent<Text>();
        Ads ads = new GameObject("Ads").AddComponent<Ads>();
        GameObject resetter = new GameObject("Resetter");
        resetter.AddComponent<AudioSource>();
        resetter.AddComponent<Collider2D>();
        Resetter game = resetter.AddComponent<Resetter>();
        ProjectileFollow follow = MakeCamera();
        // Both scripts get the same three shots in the same order, so they agree on which shot is
        // current.
        follow.projectile = shots[0].transform;
        follow.scn_Projectile = shots[1].transform;
        follow.thrd_Projectile = shots[2].transform;
        game.projectile = shots[0];
        game.scn_Projectile = shots[1];
        game.thrd_Projectile = shots[2];
        game.fst_sling = slings[0];
        game.scnd_sling = slings[1];
        game.thrd_sling = slings[2];
        game.gameCanvas = canvases[0];
        game.gameOverCanvas = canvases[1];
        game.victoryCanvas = canvases[2];
        game.followScript = follow;
        // The same disabled TouchCameraControl that MakeCamera added.
        game.scrpt_touchCamera = follow.GetComponent<TouchCameraControl>();
        game.txt_livesLeft = lives;
        game.adScript = ads;
    }
}
