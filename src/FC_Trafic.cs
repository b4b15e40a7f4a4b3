/*
 * Shows a background strip and two image buttons on a 1280x720 design canvas stretched to the real
 * screen. Pressing one-way loads build index 23, and two-way loads 24.
 */
using UnityEngine;
public class FC_Trafic : MonoBehaviour {
	public GUIStyle oneway;
	public GUIStyle twoway;
	/// <summary>
	/// Button rectangles are in design units because the GUI matrix set in OnGUI rescales them,
	/// e.g. x 640 lands at mid-screen for any width.
	/// </summary>
	public Vector2 onewayposition;
	public Vector2 onewaydimension;
	
	public Vector2 twowayposition;
	public Vector2 twowaydimension;
	
	// Use this for initialization
	public Texture2D Bg;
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
		GUI.DrawTexture(new Rect(  0,  60, 1280, 130), Bg);
		GUI.depth = -10 ;
		if(GUI.Button(new Rect(onewayposition.x, onewayposition.y, onewaydimension.x, onewaydimension.y), "" ,oneway))
		{
			Application.LoadLevel(23);
		}
		
		if(GUI.Button(new Rect(twowayposition.x, twowayposition.y, twowaydimension.x, twowaydimension.y), "" ,twoway))
		{
			Application.LoadLevel(24);
		}
		
    }
}
