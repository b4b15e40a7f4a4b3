/*
 * Shows a banner with two buttons that load scenes by build index: 1 for the first button and 2
 * for the second. Loading a level unloads this scene's objects, so nothing set up here survives a
 * button press.
 */
using UnityEngine;

public class ED_Traffic : MonoBehaviour {
    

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
        // The layout is written for 1280x720, so a 640x360 screen gives both factors as 0.5.
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
         GUI.DrawTexture(new Rect(0, 60, 1280, 130), Bg);
        GUI.depth = -10;
        if (GUI.Button(new Rect(onewayposition.x, onewayposition.y, onewaydimension.x, onewaydimension.y), string.Empty, oneway))
        {
            Application.LoadLevel(1);
        }
        if (GUI.Button(new Rect(twowayposition.x, twowayposition.y, twowaydimension.x, twowaydimension.y), string.Empty, twoway))
        {
           
                Application.LoadLevel(2);
            
        }
        
    }
}
