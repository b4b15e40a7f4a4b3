/*
 * A panel listing four apps, drawn over a 1280x720-scaled background, with a back button, four
 * icon buttons, four install buttons and four name labels. Icon n and install n open the same
 * store page, so each app has two click targets. Back hides this panel and activates Menu. Icons
 * and labels take their placement from inspector fields, while the install buttons use fixed
 * coordinates.
 */
using UnityEngine;

public class Moreapps : MonoBehaviour
{
    public Texture moreapps_bg;
   

    public GUIStyle Back;
    public GUIStyle App1;
    public GUIStyle App1Name;
    public GUIStyle Install1;
    public GUIStyle App2;
    public GUIStyle App2Name;
    public GUIStyle Install2;
    public GUIStyle App3;
    public GUIStyle App3Name;
    public GUIStyle Install3;
    public GUIStyle App4;
    public GUIStyle App4Name;
    public GUIStyle Install4;
    
   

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
    /// <summary>
    /// Back uses this field. If it is left unassigned, the click throws after this panel has
    /// already been hidden.
    /// </summary>
    public GameObject Menu;
    void Start()
    {
        
    }

    void Update()
    {
    }

    void OnGUI()
    {
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.DrawTexture(new Rect(0, 0, 1280, 720), moreapps_bg);
       



        if (GUI.Button(new Rect(BackPosition.x, BackPosition.y, BackDimension.x, BackDimension.y), string.Empty, Back))
        {
            gameObject.SetActive(false);
            Menu.gameObject.SetActive(true);
        }

        // Each icon and its install button below share one address, so a change to a link has to
        // be made in both places.
        if (GUI.Button(new Rect(App1Position.x, App1Position.y, App1Dimension.x, App1Dimension.y), string.Empty,App1))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherappone");
        }

        if (GUI.Button(new Rect(App2Position.x, App2Position.y, App2Dimension.x, App2Dimension.y), string.Empty, App2))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherapptwo");
        }

        if (GUI.Button(new Rect(App3Position.x, App3Position.y, App3Dimension.x, App3Dimension.y), string.Empty,App3))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherappthree");
        }

        if (GUI.Button(new Rect(App4Position.x, App4Position.y, App4Dimension.x, App4Dimension.y), string.Empty,App4))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherappfour");
        }

        // The install buttons sit at x 1000 with a fixed 160x55 size, at y 130, 270, 390 and 530.
        // Moving the icon fields in the inspector does not move them.
        if (GUI.Button(new Rect(1000, 130, 160, 55), string.Empty, Install1))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherappone");
        }

        if (GUI.Button(new Rect(1000, 270, 160, 55), string.Empty, Install2))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherapptwo");
        }

        if (GUI.Button(new Rect(1000, 390, 160, 55), string.Empty, Install3))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherappthree");
        }

        if (GUI.Button(new Rect(1000, 530, 160, 55), string.Empty, Install4))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.otherappfour");
        }

        // Each label is placed relative to its icon. With App1Position at (100, 120), the name
        // starts at (250, 145), which is 150 to the right and 25 down. Labels are drawn after the
        // buttons, so they paint over any button they overlap.
        GUI.Label(new Rect(App1Position.x + 150, App1Position.y + 25, App1Dimension.x, App1Dimension.x), "Zombie Shooter: Sniper 3D", App1Name);
        GUI.Label(new Rect(App2Position.x + 150, App2Position.y + 25, App2Dimension.x, App2Dimension.x), "Jelly Jump Pogo Monster", App2Name);
        GUI.Label(new Rect(App3Position.x + 150, App3Position.y + 25, App3Dimension.x, App3Dimension.x), "Extreme Stunt Trail Bike", App3Name);
        GUI.Label(new Rect(App4Position.x + 150, App4Position.y + 25, App4Dimension.x, App4Dimension.x), "Zombie Sniper Into Graveyard", App4Name);


    }
}
