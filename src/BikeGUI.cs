using UnityEngine;

/// <summary>
/// The bike's HUD in a scored ride: speed, score and distance, the pause button, and the crash that
/// ends the ride. Best and game_over read its statics.
/// </summary>
public class BikeGUI : MonoBehaviour
{
    public GUIStyle pause;
    public GUIStyle hud_text;

    public Vector2 pauseposition;
    public Vector2 pausedimension;

    public GameObject pause_menu;
    public GameObject game_over;

    // Best seen while the program runs.
    public static int high_score;
    public static int high_speed;

    // This ride's score, top speed and distance in km.
    public static int score_point;
    public static int new_speed;
    public static string new_distance;

    public int speed;
    float distance;

    void Start()
    {
        score_add.score = 0;
        score_point = 0;
        new_speed = 0;
        distance = 0;
        new_distance = "0.00";
    }

    void Update()
    {
        Vector3 velocity = GetComponent<Rigidbody>().velocity;
        speed = Mathf.RoundToInt(velocity.magnitude * 3.6f);
        if (speed > new_speed)
            new_speed = speed;
        distance += velocity.magnitude * Time.deltaTime;
        new_distance = (distance / 1000).ToString("F2");
        score_point = score_add.score;
        if (score_point > high_score)
            high_score = score_point;
        if (new_speed > high_speed)
            high_speed = new_speed;
    }

    void OnGUI()
    {
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.Label(new Rect(30, 20, 300, 100), speed + " KM/H", hud_text);
        GUI.Label(new Rect(30, 60, 300, 100), "Score : " + score_point, hud_text);
        GUI.Label(new Rect(30, 100, 300, 100), new_distance + "KM", hud_text);

        // Drawn only while the ride runs, so it can't pause a paused or ended ride.
        if (Time.timeScale > 0 && GUI.Button(new Rect(pauseposition.x, pauseposition.y, pausedimension.x, pausedimension.y), string.Empty, pause))
        {
            pause_menu.gameObject.SetActive(true);
            Time.timeScale = 0;
        }
    }

    // The bike hit traffic: the ride ends and game_over takes its results at its Start.
    void OnCollisionEnter(Collision collision)
    {
        game_over.gameObject.SetActive(true);
        Time.timeScale = 0;
    }
}
