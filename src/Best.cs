/*
 * Draws a side panel with the best score and best speed, scaled from a 1280x720 layout. Update
 * copies both numbers from static fields on BikeGUI, and OnGUI prints them as text labels.
 */
using UnityEngine;

public class Best : MonoBehaviour
{
    public GUIStyle skin;
   public static int high_speed;
    public Texture2D bar;
    public Texture2D bike;
    public Texture2D bg;


    public static int high_score = 0  ;
 
    void Start()
    {
    }

    void Update()
    {
        // This copy runs every frame while this object is active, so these statics mirror
        // BikeGUI's values instead of holding their own.
        high_score = BikeGUI.high_score;
        high_speed = BikeGUI.high_speed;
    }
	
    void OnGUI()
	
    {
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.depth = -10;
        GUI.DrawTexture(new Rect(1065, 0, 300, 720),bg);
		 GUI.depth = -20;
		 GUI.Label(new Rect(1130, 30, 100, 100), "Suzuki ",skin);
        GUI.DrawTexture(new Rect(1070, 50, 200, 130),bike);
        GUI.Label(new Rect(1095, 230, 100, 100),  "All-Time Best ",skin);
        GUI.Label(new Rect(1090, 330, 100, 100), "Highest Score ",skin);
        // Joining with an empty string turns the int into its decimal text, so 42 is shown as
        // "42".
        GUI.Label(new Rect(1150, 390, 100, 100), string.Empty + high_score,skin);
		 GUI.Label(new Rect(1090, 460, 100, 100), "Highest Speed ",skin);
        GUI.Label(new Rect(1130, 510, 100, 100),  string.Empty+high_speed,skin);
        GUI.Label(new Rect(1190, 510, 100, 100), "KM/H",skin);
    }
}
