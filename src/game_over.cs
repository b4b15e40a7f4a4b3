/*
 * Game-over screen. Start copies score and top speed from BikeGUI statics, Update refreshes
 * distance each frame, and OnGUI draws them as labels over a full-screen background with two
 * buttons. Home restores time scale and loads build index 0. Restart is placed by the resume
 * fields but drawn with the restart style, and it also deactivates this object before reloading
 * the current level.
 */
using UnityEngine;
public class game_over : MonoBehaviour {
	public GUIStyle home;
	public GUIStyle restart;
	public GUIStyle resume;
	public GUIStyle pause_text;
	
	public Vector2 homeposition;
	public Vector2 homedimension;
	


	public Vector2 resumeposition;
	public Vector2 resumedimension;
	public Texture2D pause_Bg;
	
	public static string distance = null;
	 public static int high_speed;
	 public static int points;
   public static int speed;
    public int save_speed = 100;
	// Use this for initialization
	void Start () {
		points=BikeGUI.score_point;
		high_speed=BikeGUI.new_speed;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		distance = BikeGUI.new_distance;
        // save_speed only rises: starting at 100, a speed of 120 raises it to 120 and logs it,
        // while a speed of 90 changes nothing.
        if (speed >= save_speed)
        {
            save_speed = speed;
            Debug.LogError(save_speed);
        }
		
	}
    void OnGUI()
    {

        float Ratiow = Screen.width / 1280f;
        float Ratioh = Screen.height / 720f;
         GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Ratiow, Ratioh, 1f));
		GUI.DrawTexture(new Rect(  0,  0  , 1280 , 720), pause_Bg);
		GUI.depth = -10 ;
	
		if(GUI.Button(new Rect(homeposition.x, homeposition.y, homedimension.x, homedimension.y), "" ,home))
		{
			Time.timeScale = 1;
			Application.LoadLevel(0);
		}

		
		if(GUI.Button(new Rect(resumeposition.x, resumeposition.y, resumedimension.x, resumedimension.y), "" ,restart))
		{
			this.gameObject.SetActive(false);
			Time.timeScale = 1;
			Application.LoadLevel(Application.loadedLevel);
		}
    

	



	GUI.Label(new Rect(370,260 ,300 , 300),"Hi-Speed : " , pause_text);
		GUI.Label(new Rect(570,260 ,300 , 300),"" + high_speed , pause_text);
		GUI.Label(new Rect(630,260 ,300 , 300),"KM/H" , pause_text);
		// A null distance concatenates as empty, so the label then reads just KM.
		GUI.Label(new Rect(570,340 ,300 , 300),"" + distance+"KM" , pause_text);
			GUI.Label(new Rect(370,300 ,300 , 300),"Score : " , pause_text);
				GUI.Label(new Rect(570,300 ,300 , 300)," "+points, pause_text);
				GUI.Label(new Rect(370,340 ,300 , 300),"Distance : " , pause_text);
		
	}
}
