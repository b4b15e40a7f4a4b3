/*
 * A stage picker for the Freeride mode, drawn over a 1280x720-scaled background with a back button
 * and four stage buttons. Start deactivates all four traffic objects. Each stage button then
 * switches exactly one of them on and the other three off. Back hides this panel and activates
 * Game_mode again.
 */
using UnityEngine;

public class FreerideStages : MonoBehaviour
{
   

    public Texture Stages_bg;
    

    public GUIStyle Back;
    public GUIStyle Forest;
    public GUIStyle Desert;
    public GUIStyle Winter;
    public GUIStyle City;

   

    public Vector2 BackPosition;
    public Vector2 BackDimension;

    public Vector2 ForestPosition;
    public Vector2 ForestDimension;

    public Vector2 DesertPosition;
    public Vector2 DesertDimension;

    public Vector2 WinterPosition;
    public Vector2 WinterDimension;

    public Vector2 CityPosition;
    public Vector2 CityDimension;

    public GameObject Game_mode;
	
	
    /// <summary>
    /// Start and each stage branch call SetActive on all four of these objects. An unassigned slot
    /// makes those calls throw.
    /// </summary>
    public GameObject DesertTrafic;
    public GameObject ForestTrafic;
    public GameObject WinterTrafic;
    public GameObject cityTrafic;

    void Start()
    {
        ForestTrafic.gameObject.SetActive(false);
        DesertTrafic.gameObject.SetActive(false);
		WinterTrafic.gameObject.SetActive(false);
		cityTrafic.gameObject.SetActive(false);
    }

    void Update()
    {
    }

    void OnGUI()
    {
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.DrawTexture(new Rect(0, 0, 1280, 720), Stages_bg);
       
               


        // Deactivating this object does not end the current call. The stage buttons below are
        // still drawn and checked on this same pass.
        if (GUI.Button(new Rect(BackPosition.x, BackPosition.y, BackDimension.x, BackDimension.y), string.Empty, Back))
        {
            gameObject.SetActive(false);
          Game_mode.gameObject.SetActive(true);
        }

        // Each stage button is a separate if, so all four are drawn on every pass. The order
        // Desert, Forest, Winter, City only sets the drawing order. If several branches ran in one
        // pass, the last one would decide which traffic object stays active.
        if (GUI.Button(new Rect(DesertPosition.x, DesertPosition.y, DesertDimension.x, DesertDimension.y), string.Empty, Desert))
        {
			ForestTrafic.gameObject.SetActive(false);
			DesertTrafic.gameObject.SetActive(true);
			WinterTrafic.gameObject.SetActive(false);
			cityTrafic.gameObject.SetActive(false);
        }

        if (GUI.Button(new Rect(ForestPosition.x, ForestPosition.y, ForestDimension.x, ForestDimension.y), string.Empty, Forest))
        {
			ForestTrafic.gameObject.SetActive(true);
			DesertTrafic.gameObject.SetActive(false);
			WinterTrafic.gameObject.SetActive(false);
			cityTrafic.gameObject.SetActive(false);
			
			
        }

        if (GUI.Button(new Rect(WinterPosition.x, WinterPosition.y, WinterDimension.x, WinterDimension.y), string.Empty, Winter))
        {
			ForestTrafic.gameObject.SetActive(false);
			DesertTrafic.gameObject.SetActive(false);
			WinterTrafic.gameObject.SetActive(true);
			cityTrafic.gameObject.SetActive(false);
			
			
        }

        if (GUI.Button(new Rect(CityPosition.x, CityPosition.y, CityDimension.x, CityDimension.y), string.Empty, City))
        {
			ForestTrafic.gameObject.SetActive(false);
			DesertTrafic.gameObject.SetActive(false);
			WinterTrafic.gameObject.SetActive(false);
			cityTrafic.gameObject.SetActive(true);
			
			
        }

       
    }
}
