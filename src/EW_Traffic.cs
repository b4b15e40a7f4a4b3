using UnityEngine;
public class EW_Traffic : MonoBehaviour {
	public GUIStyle oneway;
	public GUIStyle twoway;
	public Vector2 onewayposition;
	public Vector2 onewaydimension;
	
	public Vector2 twowayposition;
	public Vector2 twowaydimension;
	
	public Texture2D Bg;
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
         // Scales the 1280x720 layout to the window. On a non-16:9 screen the two ratios differ
         // and buttons stretch.
         GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Ratiow, Ratioh, 1f));
		GUI.DrawTexture(new Rect(  0,  60, 1280, 130), Bg);
		GUI.depth = -10 ;
		if(GUI.Button(new Rect(onewayposition.x, onewayposition.y, onewaydimension.x, onewaydimension.y), "" ,oneway))
		{
			// Build index 5 is one-way and 6 is two-way; moving scenes in Build Settings changes
			// them.
			Application.LoadLevel(5);
		}
		
		if(GUI.Button(new Rect(twowayposition.x, twowayposition.y, twowaydimension.x, twowaydimension.y), "" ,twoway))
		{
			Application.LoadLevel(6);
		}
		
    }
}
