/*
 * Pause overlay that covers the 1280x720 design canvas with a background, a Paused label and three
 * style-drawn buttons. Home loads build index 0, restart reloads the current level, and resume
 * deactivates this object so its OnGUI stops running. Each button sets Time.timeScale back to 1.
 */
using UnityEngine;
public class Pause_menu : MonoBehaviour {
	public GUIStyle home;
	public GUIStyle restart;
	public GUIStyle resume;
    public GUIStyle pause_text;

	public Vector2 homeposition;
	public Vector2 homedimension;

	public Vector2 restartposition;
	public Vector2 restartdimension;

	public Vector2 resumeposition;
	public Vector2 resumedimension;
	public Texture2D pause_Bg;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    void OnGUI()
    {

        float Ratiow = Screen.width / 1280f;
        float Ratioh = Screen.height / 720f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Ratiow, Ratioh, 1f));
		GUI.depth = -10 ;
		GUI.DrawTexture(new Rect(  0,  0,  1280 , 720), pause_Bg);
		GUI.Label(new Rect(550,260 ,300 , 300),"Paused",pause_text);
		if(GUI.Button(new Rect(homeposition.x, homeposition.y, homedimension.x, homedimension.y), "" ,home))
		{
			// timeScale is global and survives scene loads, so it is reset first; otherwise the
			// loaded scene would keep any paused time scale.
			Time.timeScale = 1;
			Application.LoadLevel(0);
		}
		
		if(GUI.Button(new Rect(restartposition.x, restartposition.y, restartdimension.x, restartdimension.y), "" ,restart))
		{
			Time.timeScale = 1;
			Application.LoadLevel(Application.loadedLevel);
		}
		
		if(GUI.Button(new Rect(resumeposition.x, resumeposition.y, resumedimension.x, resumedimension.y), "" ,resume))
		{
			this.gameObject.SetActive(false);
			Time.timeScale = 1;
		}
		
    }
}
