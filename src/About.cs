/*
 * Draws a full-screen panel with a back button and two link buttons, laid out on a fixed 1280x720
 * grid that is scaled to the real screen. Back hides this object and activates Menu, which hands
 * the screen over to it. Each of the other two buttons opens the same external page in the system
 * browser.
 */
using UnityEngine;

public class About : MonoBehaviour
{
    public Texture About_bg;
    

    public GUIStyle Back;
    

    public GUIStyle App1;
    
    public GUIStyle App2;

    
    

    public Vector2 BackPosition;
    public Vector2 BackDimension;

    public Vector2 App1Position;
    public Vector2 App1Dimension;

    public Vector2 App2Position;
    public Vector2 App2Dimension;

    public Vector2 App3Position;
    public Vector2 App3Dimension;

    public Vector2 App4Position;
    public Vector2 App4Dimension;
    public GameObject Menu;
	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}

    void OnGUI()
    {
        // On a 1920x1080 screen both factors are 1.5. On 1280x800, x stays 1.0 while y becomes
        // about 1.11, so the layout stretches rather than keeping its aspect.
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.DrawTexture(new Rect(0, 0, 1280, 720), About_bg);
       


        if (GUI.Button(new Rect(BackPosition.x, BackPosition.y, BackDimension.x, BackDimension.y), string.Empty, Back))
        {
            gameObject.SetActive(false);
            Menu.gameObject.SetActive(true);
			
        }

        if (GUI.Button(new Rect(App1Position.x, App1Position.y, App1Dimension.x, App1Dimension.y), string.Empty, App1))
        {
            Application.OpenURL( "http://studio.example/page-terms-privacy.php" );
			
        }

        if (GUI.Button(new Rect(App2Position.x, App2Position.y, App2Dimension.x, App2Dimension.y), string.Empty,App2))
        {
            Application.OpenURL( "http://studio.example/page-terms-privacy.php" );
			
        }

    }
}
