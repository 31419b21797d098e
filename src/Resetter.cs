/*
 * Runs one level's three-shot round. Start reads saved level progress from PlayerPrefs, shows only
 * the first sling and caches the first projectile's SpringJoint2D. Update ends a shot when that
 * joint reads as null and the projectile has nearly stopped; leaving this object's trigger or
 * pressing R also ends it. Each ended shot goes through ChangeProjectile, which moves to the next
 * sling, projectile and camera target, and calls GameOver after the third. GameOver decides win or
 * loss by whether any "Target"-tagged objects remain, saves progress on a win and counts rounds
 * for interstitial ads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Resetter : MonoBehaviour {
    public Rigidbody2D projectile;
    public Rigidbody2D scn_Projectile;
    public Rigidbody2D thrd_Projectile;

    private Rigidbody2D targetProjectile;
    public Rigidbody2D fst_sling;
    public Rigidbody2D scnd_sling;
    public Rigidbody2D thrd_sling;

    public float resetSpeed = 0.025f;
    /// <summary>
    /// Squared once in Start so Update can compare against sqrMagnitude without a square root:
    /// 0.025 becomes 0.000625.
    /// </summary>
    private float resetSpeedSqr;

    private SpringJoint2D spring;

    public Transform gameCanvas;
    public Transform gameOverCanvas;
    public Transform victoryCanvas;
    public ProjectileFollow followScript;

    public TouchCameraControl scrpt_touchCamera;


    public Rigidbody2D birdman;

    public AudioSource gameOverAudio;
    public AudioSource victoryAudio;

    private int round;

    //set interstiitial ads activity
    public Ads adScript;
    public int introCount;

    /// <summary>
    /// Shots used so far: 1 switches to the second projectile, 2 to the third, and 3 or more ends
    /// the round.
    /// </summary>
    private int chngProjectileCnt;
    public bool isGameOver = false;


    //lives count

    public Text txt_livesLeft;
    private int lives = 3;

    //level
    private int currentLevel;
    private int unlockedLevel;

    void Awake()
    {
        Debug.Log("lives in the beginnning: " + lives);

    }

    // Use this for initialization
    void Start()
    {

        PlayerPrefs.GetInt("up1_currLevel");
        PlayerPrefs.GetInt("unlockedLevel");

        currentLevel = PlayerPrefs.GetInt("up1_currLevel");
        // The default of 1 keeps the first level unlocked when nothing is saved yet, while
        // currentLevel falls back to 0.
        unlockedLevel = PlayerPrefs.GetInt("unlockedLevel", 1);

        Debug.Log("unlocked num should show");
        Debug.Log("Current level at start: " + currentLevel);
        Debug.Log("unlocked: " + unlockedLevel);

        // ProjectileFollow.Awake has already chosen the first projectile as its target, so
        // switching it off here leaves that target set.
        GameObject.Find("Main Camera").GetComponent<ProjectileFollow>().enabled = false;

        txt_livesLeft.text = "x" + lives.ToString();

        round = PlayerPrefs.GetInt("up1_currLevel");

        victoryAudio = GetComponent<AudioSource>();
        gameOverAudio = GetComponent<AudioSource>();
        targetProjectile = projectile;

        gameCanvas.gameObject.SetActive(true);
        gameOverCanvas.gameObject.SetActive(false);
        victoryCanvas.gameObject.SetActive(false);

        scnd_sling.gameObject.SetActive(false);
        thrd_sling.gameObject.SetActive(false);

        resetSpeedSqr = resetSpeed * resetSpeed;

        // Only the first projectile's joint for now; ChangeProjectile reads the joint again after
        // each switch.
        spring = targetProjectile.GetComponent<SpringJoint2D>();
    }

    // Update is called once per frame
    void Update()
    {

        // R ends the current shot at any time, whether or not isGameOver is set.
        if (Input.GetKeyDown(KeyCode.R))
        {
            Reset();
        }
        if (!isGameOver)
        {
            // A null joint counts as a released shot, and only then does a nearly stopped
            // projectile end the shot.
            if (spring == null)
            {
                if (targetProjectile.velocity.sqrMagnitude < resetSpeedSqr)
                {
                    Reset();
                }
            }
            // An empty target list ends the round as a win, even while a shot is still in flight,
            // unless the last shot above has already ended it.
            if (!isGameOver && GameObject.FindGameObjectsWithTag("Target").Length <= 0)
            {
                GameOver();
            }
        }

        int enemCnt = GameObject.FindGameObjectsWithTag("Target").Length;

        Debug.Log("num of enemies: " + enemCnt);

    }

    private void OnTriggerExit2D(Collider2D other)
    {
        // Only the active projectile's exit counts; other bodies passing through the trigger are
        // ignored.
        if (other.GetComponent<Rigidbody2D>() == targetProjectile)
        {
            Reset();
        }
    }

    private void ChangeProjectile()
    {
        //this method should change the current projectile

        lives--;
        chngProjectileCnt++;

        txt_livesLeft.text = "x" + lives.ToString();

        Debug.Log("cHANGEpROJECTILE HAS BEEN CALLED!!!!");

        // Example: on the third call the count reaches 3, neither switch above runs, and
        // targetProjectile stays the third projectile.
        if (chngProjectileCnt == 1)

        {
            fst_sling.gameObject.SetActive(false);

            targetProjectile = scn_Projectile;
            followScript.FollowSecondProjectile();
            scnd_sling.gameObject.SetActive(true);
        }

        if (chngProjectileCnt == 2)
        {
            scnd_sling.gameObject.SetActive(false);

            targetProjectile = thrd_Projectile;
            followScript.FollowThirdProjectile();
            thrd_sling.gameObject.SetActive(true);

        }

        if (chngProjectileCnt >= 3)
        {
            GameOver();
        }

        // Refreshing the joint points the null check in Update at the new projectile.
        spring = targetProjectile.GetComponent<SpringJoint2D>();
    }

        private void GameOver()
    {
        Debug.Log("game over");
        isGameOver = true;

        // Any target still present at this moment makes the round a loss.
        if (GameObject.FindGameObjectsWithTag("Target").Length <= 0)
        {

            gameCanvas.gameObject.SetActive(false);
            victoryCanvas.gameObject.SetActive(true);

            // Winning level 2 stores 3; unlockedLevel goes up by one only when the new level is
            // beyond it.
            currentLevel++;

            PlayerPrefs.SetInt("up1_currLevel", currentLevel);
            Debug.Log("Level incremented. It's now at: " + currentLevel);

            if (currentLevel > unlockedLevel)
            {
                unlockedLevel++;
                PlayerPrefs.SetInt("unlockedLevel", unlockedLevel);
            }

            round = round + 1;

            if (round >= 25)
            {
                round = 25;
            }
        }
        else
        {

            gameCanvas.gameObject.SetActive(false);
            gameOverCanvas.gameObject.SetActive(true);
        }
        // Runs on wins and losses alike, so each round counts once.
        introCount = PlayerPrefs.GetInt("roundCounter");
        introCount = introCount + 1;
        PlayerPrefs.SetInt("roundCounter", introCount);
        // Every third finished round shows an ad and sets the counter back to 0.
        if (PlayerPrefs.GetInt("roundCounter") >= 3)
        {
            adScript.ShowAd();
            PlayerPrefs.SetInt("roundCounter", 0);
        }
    }

    private void Reset()
    {
        ChangeProjectile();
    }

    public void PlayNextLevel()
    {
         followScript.ResetCam();

        // Scene names are level numbers, so after a win that stored 4 this loads scene "4".
        SceneManager.LoadScene(currentLevel.ToString());
        Debug.Log("level should go to: " + currentLevel);
    }

    //for retry button
    public void RestartLevel()
    {
        Debug.Log("level restart attempt");
        // Reloading the active scene recreates its objects, so lives and shot counts start over.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    //for level select button
    public void GoToLevelSelect()
    {
        SceneManager.LoadScene("LevelSelect");
    }
}
