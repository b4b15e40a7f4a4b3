/*
 * The main menu draws its background and six buttons on a 1280x720-scaled layout. Start hides the
 * five panels it controls, so at launch only this menu's own GUI is drawn. Next, Help, More, Exit
 * and About each hide this menu and activate one panel. Setting opens an external store page in
 * the browser and leaves the menu showing.
 */
using UnityEngine;

public class Main_menu : MonoBehaviour
{
    public Texture menu_bg;
   

    public GUIStyle Next;
    public GUIStyle Setting;
    public GUIStyle More;
    public GUIStyle Help;
    public GUIStyle Exit;
    public GUIStyle About;

    public Vector2 NextPosition;
    public Vector2 NextDimension;

    public Vector2 SettingPosition;
    public Vector2 SettingDimension;

    public Vector2 MorePosition;
    public Vector2 MoreDimension;

    public Vector2 HelpPosition;
    public Vector2 HelpDimension;

    /// <summary>
    /// Unity stores inspector values by field name, so renaming ExitPositon would drop the value
    /// saved in the scene.
    /// </summary>
    public Vector2 ExitPositon;
    public Vector2 ExitDimension;

    public Vector2 AboutPosition;
    public Vector2 AboutDimension;

   
    public GameObject Game_mode;
    public GameObject exit;
    public GameObject moreapps;
    public GameObject help;
    public GameObject about;
	// Use this for initialization
	void Start ()
    {
        // If any of these five fields is unassigned, Start throws at that line. The objects after
        // it then stay in whatever active state the scene saved.
        Game_mode.gameObject.SetActive(false);
        exit.gameObject.SetActive(false);
        moreapps.gameObject.SetActive(false);
        help.gameObject.SetActive(false);
        about.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnGUI()
    {
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.DrawTexture(new Rect(0, 0, 1280, 720), menu_bg);
       



        // The button checks run in sequence on the same pass. After this menu hides itself, the
        // later buttons are still drawn and checked until the call ends.
        if (GUI.Button(new Rect(NextPosition.x, NextPosition.y, NextDimension.x, NextDimension.y), string.Empty, Next))
        {
            gameObject.SetActive(false);
            Game_mode.gameObject.SetActive(true);
        }

        if (GUI.Button(new Rect(SettingPosition.x, SettingPosition.y, SettingDimension.x, SettingDimension.y), string.Empty,Setting))
        {
         // This button changes no panel's active state; it only hands an address to the system
         // browser.
         Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.ratedgame");
        }

        if (GUI.Button(new Rect(HelpPosition.x, HelpPosition.y, HelpDimension.x, HelpDimension.y), string.Empty,Help))
        {
            gameObject.SetActive(false);
            help.gameObject.SetActive(true);
            
        }

        if (GUI.Button(new Rect(MorePosition.x, MorePosition.y, MoreDimension.x, MoreDimension.y), string.Empty, More))
        {
            gameObject.SetActive(false);
            moreapps.gameObject.SetActive(true);
          
        }

        if (GUI.Button(new Rect(ExitPositon.x, ExitPositon.y, ExitDimension.x, ExitDimension.y), string.Empty, Exit))
        {
            gameObject.SetActive(false);
            exit.gameObject.SetActive(true);
        }

        if (GUI.Button(new Rect(AboutPosition.x, AboutPosition.y, AboutDimension.x, AboutDimension.y), string.Empty, About))
        {
            gameObject.SetActive(false);
            about.gameObject.SetActive(true);
        }
       

    }
}
