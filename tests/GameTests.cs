/*
 * Drives the game through Game.Start and Game.Step as the console would, then checks the returned
 * state lines, menu buttons, saved ints, camera values and ad output. Each test starts from a
 * fresh menu, because Start loads LevelSelect and that destroys the previous test's objects. The
 * constructor clears PlayerPrefs. Tests run one at a time because the scene list, input and saved
 * ints are static and shared.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so each one starts with no saved ints and reads
    /// defaults.
    /// </summary>
    public GameTests()
    {
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// Starts over from the menu but keeps PlayerPrefs, so successive Play calls in one test carry
    /// progress and the round count across sessions.
    /// </summary>
    static string Play(params string[] lines)
    {
        string state = Game.Start();
        foreach (string line in lines) state = Game.Step(line);
        return state;
    }

    /// <summary>
    /// Unlike Game.Find, this throws when no active object has the name.
    /// </summary>
    static T Find<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    [Fact]
    public void MenuLocksEveryLevelAboveUnlockedLevel()
    {
        PlayerPrefs.SetInt("unlockedLevel", 3);
        // Range(4, 22) is levels 4 through 25.
        Assert.Equal("[LevelSelect] locked: " + string.Join(" ", Enumerable.Range(4, 22)), Play());
        Assert.Null(Find<Image>("Level 3").sprite);
        Assert.Equal("locked", Find<Image>("Level 4").sprite.name);
    }

    [Fact]
    public void LevelButtonOpensItsSceneAndALockedOneDoesNothing()
    {
        PlayerPrefs.SetInt("unlockedLevel", 3);
        // A disabled button takes no click, so the menu stays and no level is saved.
        Assert.StartsWith("[LevelSelect]", Play("tap 4"));
        Assert.Equal(0, PlayerPrefs.GetInt("up1_currLevel"));
        Assert.StartsWith("[level 3] lives x3 | canvas Game | slings 1 | targets 2", Game.Step("tap 3"));
        Assert.Equal(3, PlayerPrefs.GetInt("up1_currLevel"));
    }

    [Fact]
    public void EachSpentShotTakesALifeAndTheThirdEndsTheRound()
    {
        // The level makes Resetter before the camera, so ProjectileFollow is off before it starts.
        Assert.StartsWith("[level 1] lives x3 | canvas Game | slings 1 |", Play("tap 1", "fire"));
        // Bringing a fired shot to rest costs a life and brings up the second sling.
        Assert.StartsWith("[level 1] lives x2 | canvas Game | slings 2 |", Game.Step("rest"));
        Assert.False(Find<ProjectileFollow>("Main Camera").enabled);
        Assert.True(Find<TouchCameraControl>("Main Camera").enabled);

        // Dragging left by 100 moves the camera right, from x 0 to x 2.
        Assert.Contains("camera x 2 ", Game.Step("drag -100"));
        string state = Game.Step("r");
        // R spends the current shot like a landing does and returns the camera to x 0.
        Assert.StartsWith("[level 1] lives x1 | canvas Game | slings 3 |", state);
        Assert.Contains("camera x 0 ", state);
        Assert.Equal(-10, Camera.main.transform.position.z);

        // A fresh session in which three shots come to rest ends with no lives and the GameOver
        // canvas.
        Assert.StartsWith("[level 1] lives x0 | canvas GameOver | slings 3 |", Play("tap 1", "fire", "rest", "fire", "rest", "fire", "rest"));
    }

    [Fact]
    public void NoTargetLeftWinsAndRaisesTheLevel()
    {
        Assert.StartsWith("[level 1] lives x3 | canvas Game | slings 1 | targets 1", Play("tap 1", "hit"));
        // With no Target left, Victory shows and the saved level moves up to the next one.
        Assert.StartsWith("[level 1] lives x3 | canvas Victory | slings 1 | targets 0", Game.Step("hit"));
        Assert.Equal(2, PlayerPrefs.GetInt("up1_currLevel"));
    }

    // How many ads a session from the menu shows.
    static int AdsShown(params string[] lines)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // The finally block restores the console even if Play throws, so later tests still write
        // to the real output.
        Console.SetOut(output);
        try
        {
            Play(lines);
        }
        finally
        {
            Console.SetOut(console);
        }
        // n occurrences split the text into n + 1 pieces.
        return output.ToString().Split("[ad] interstitial ad shown").Length - 1;
    }

    [Fact]
    public void EveryThirdRoundShowsAnAdWinsAndLossesCountingOnce()
    {
        // Sessions share PlayerPrefs, so a win, a loss of three R presses and another win make
        // three rounds. Only the third shows an ad, after which roundCounter reads 0.
        Assert.Equal(0, AdsShown("tap 1", "hit", "hit"));
        Assert.Equal(0, AdsShown("tap 1", "r", "r", "r"));
        Assert.Equal(1, AdsShown("tap 1", "hit", "hit"));
        Assert.Equal(0, PlayerPrefs.GetInt("roundCounter"));
    }

    [Fact]
    public void CanvasButtonsLoadTheirScenes()
    {
        Assert.StartsWith("[level 2] lives x3 | canvas Game", Play("tap 1", "hit", "hit", "next"));
        Game.Step("hit");
        Game.Step("r");
        // Retry rebuilds level 2 with both targets and three lives, after one target was hit and a
        // shot spent.
        Assert.StartsWith("[level 2] lives x3 | canvas Game | slings 1 | targets 2", Game.Step("retry"));
        Assert.StartsWith("[LevelSelect]", Game.Step("menu"));
    }

    [Fact]
    public void CameraFollowsTheShotBetweenTheMarkers()
    {
        // An empty scene that holds only the camera and one shot. With no Resetter,
        // ProjectileFollow stays enabled.
        SceneManager.build = scene => { };
        SceneManager.LoadScene("follow");
        ProjectileFollow follow = Game.MakeCamera();
        follow.projectile = new GameObject("Shot").transform;
        follow.projectile.position = new Vector3(50, 3, 0);
        Engine.RunFrame();
        // x follows the shot, while y stays 0 and z stays -10.
        Assert.Equal(new Vector3(50, 0, -10), Camera.main.transform.position);
        follow.projectile.position = new Vector3(500, 3, 0);
        Engine.RunFrame();
        Assert.Equal(176, Camera.main.transform.position.x);
        follow.projectile.position = new Vector3(-20, 3, 0);
        Engine.RunFrame();
        Assert.Equal(-3.7f, Camera.main.transform.position.x);
    }

    [Fact]
    public void TouchPansAgainstTheFingerZoomsAndSnapsAtTheEdges()
    {
        Assert.Contains("camera x 2 size 5 ", Play("tap 1", "r", "drag -100"));
        // A drag that would carry the camera past a marker stops it at that marker.
        Assert.Contains("camera x -3.7 size 5 ", Game.Step("drag 500"));
        Assert.Contains("camera x 176 size 5 ", Game.Step("drag -100000"));
        // A shrinking gap from 200 to 180 grows the size from 5 to 7. Larger pinches stop at 20
        // and at 1.
        Assert.Contains("size 7 ", Game.Step("pinch 200 180"));
        Assert.Contains("size 20 ", Game.Step("pinch 200 10"));
        Assert.Contains("size 1 ", Game.Step("pinch 10 1000"));
    }

    [Fact]
    public void AWinAtTheFrontierUnlocksOneLevelAndAReplayBelowItNone()
    {
        Assert.Equal("[LevelSelect] locked: " + string.Join(" ", Enumerable.Range(2, 24)), Play());
        string twoOpen = "[LevelSelect] locked: " + string.Join(" ", Enumerable.Range(3, 23));
        // Winning level 1 from a fresh start unlocks level 2, and winning it again unlocks nothing
        // more.
        Assert.Equal(twoOpen, Play("tap 1", "hit", "hit", "menu"));
        Assert.Equal(twoOpen, Play("tap 1", "hit", "hit", "menu"));
    }

    [Fact]
    public void AShotLeavingTheLevelIsSpent()
    {
        // A fired shot leaving the level costs a life just as coming to rest does.
        Assert.StartsWith("[level 1] lives x2 | canvas Game | slings 2 |", Play("tap 1", "fire", "out"));
        // Shot 3 is still held by its joint, so its exit changes nothing on the next frame.
        GameObject.Find("Resetter").SendMessage("OnTriggerExit2D", Find<Collider2D>("Shot 3"));
        Assert.StartsWith("[level 1] lives x2 | canvas Game | slings 2 |", Game.Step(""));
    }
}
