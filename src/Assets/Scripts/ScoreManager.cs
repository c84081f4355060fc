/*
 * Tracks the score and delivered packages, mirroring both into UI text. Collisions with tagged
 * objects change the counts through the static instance set in Awake; once four deliveries are
 * counted, GameOver hands the score to the game-over screen and freezes time.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public GameOverScreen GOS;
    public Text scoreText;
    public Text goalText;
    private int score = 0;
    private int goal = 0;
    /// <summary>
    /// Holds the last ScoreManager whose Awake ran.
    /// </summary>
    public static ScoreManager instance;

    public void GameOver()
    {
        GOS.Setup(score);
        Time.timeScale = 0f;
    }
    void Awake()
    {
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        // DontDestroy counts Player-tagged objects to spot duplicates.
        gameObject.tag = "Player";
        scoreText.text = score.ToString() + " POINTS";
        goalText.text = goal.ToString() + " POINTS";
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void AddPoint()
    {
        score = score + 20;
        scoreText.text = score.ToString() + " POINTS";
    }
    public void MinusPoint()
    {
        // Score may go negative: 0 minus 5 gives -5.
        score = score - 5;
        scoreText.text = score.ToString() + " POINTS";
    }
    
    public void PlusPoint()
    {
        score = score + 5;
        scoreText.text = score.ToString() + " POINTS";
    }

    public void Goal()
    {
        goal = goal + 1;
        goalText.text = goal.ToString() + " POINTS";
    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.tag == "MyCoin")
        {
            Debug.Log("You got points!"); 
            instance.AddPoint();
            // Removed so a coin scores only once.
            Destroy(coll.gameObject);
        }
        // Minus objects stay, so every new collision deducts again.
        if (coll.gameObject.tag == "Minus")
        {
            Debug.Log("You bumped into something.");
            instance.MinusPoint();
        }
        if (coll.gameObject.tag == "Plus")
        {
            Debug.Log("You picked up money $$$");
            instance.PlusPoint();
            Destroy(coll.gameObject);
        }
        if (coll.gameObject.tag == "Goals")
        {
            Debug.Log("You delivered a package!");
            instance.Goal();
            Destroy(coll.gameObject);
        }
        // Checked after each collision; goal reaching 4 ends the game.
        if (goal >= 4)
        {
            GameOver();
        }
    }
}
