/*
 * A mode chooser that draws a back button and three mode buttons over a 1280x720-scaled
 * background. Each mode button activates its matching stage-picker object and hides this one. Back
 * returns to Main_menu. Panels pass the screen between them only by toggling GameObject active
 * flags, and Unity calls OnGUI only on components of active objects.
 */
using UnityEngine;

public class Game_mode : MonoBehaviour
{
    public Texture gamemode_bg;
    

    public GUIStyle Back;
    public GUIStyle Endless;
    public GUIStyle Timetrail;
    public GUIStyle Freeride;

    public Vector2 BackPosition;
    public Vector2 BackDimension;

    public Vector2 EndlessPosition;
    public Vector2 EndlessDimension;

    public Vector2 TimetrailPosition;
    public Vector2 TimetrailDimension;

    public Vector2 FreeridePosition;
    public Vector2 FreerideDimension;

	public GameObject Main_menu;

	/// <summary>
	/// These fields hold GameObjects, not components of the same names. Only their active flag is
	/// used here.
	/// </summary>
	public GameObject EndlessStages;
	public GameObject TimetrailStages;
    public GameObject FreerideStages;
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
        GUI.DrawTexture(new Rect(0, 0, 1280, 720), gamemode_bg);
       
               


        if (GUI.Button(new Rect(BackPosition.x, BackPosition.y, BackDimension.x, BackDimension.y), string.Empty, Back))
        {
            gameObject.SetActive(false);
            Main_menu.gameObject.SetActive(true);
        }

        if (GUI.Button(new Rect(EndlessPosition.x, EndlessPosition.y, EndlessDimension.x, EndlessDimension.y), string.Empty, Endless))
        {
           // Hiding this object stops its OnGUI from the next pass onward. The rest of this call
           // still runs, so the buttons below are still checked on this pass.
           EndlessStages.gameObject.SetActive(true);
            gameObject.SetActive(false);
        }

        if (GUI.Button(new Rect(TimetrailPosition.x, TimetrailPosition.y, TimetrailDimension.x, TimetrailDimension.y), string.Empty, Timetrail))
        {
            TimetrailStages.gameObject.SetActive(true);
            gameObject.SetActive(false);
        }

        if (GUI.Button(new Rect(FreeridePosition.x, FreeridePosition.y, FreerideDimension.x, FreerideDimension.y), string.Empty, Freeride))
        {
            FreerideStages.gameObject.SetActive(true);
            gameObject.SetActive(false);
        }

       
    }
}
