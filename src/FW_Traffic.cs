using UnityEngine;
public class FW_Traffic : MonoBehaviour {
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
         // Positions are in 1280x720 design units; each axis scales separately, so aspect changes
         // stretch the layout.
         GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Ratiow, Ratioh, 1f));
		GUI.DrawTexture(new Rect(  0,  60, 1280, 130), Bg);
		GUI.depth = -10 ;
		if(GUI.Button(new Rect(onewayposition.x, onewayposition.y, onewaydimension.x, onewaydimension.y), "" ,oneway))
		{
			// One-way loads build index 21 and two-way loads 22, following the Build Settings order.
			Application.LoadLevel(21);
		}
		
		if(GUI.Button(new Rect(twowayposition.x, twowayposition.y, twowaydimension.x, twowaydimension.y), "" ,twoway))
		{
			Application.LoadLevel(22);
		}
		
    }
}
