/*
 * A stage picker drawn over a 1280x720-scaled background, with a back button and four stage
 * buttons. Start hides all four traffic objects, so none is shown until a stage is picked. Each
 * stage button activates its own traffic object and deactivates the other three, so a pick leaves
 * exactly one of the four active. Back hides this panel and activates Game_mode again.
 */
using UnityEngine;

public class EndlessStages : MonoBehaviour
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
    /// Start and every stage click call SetActive on all four of these objects. If any slot is left
    /// unassigned in the inspector, those calls throw.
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
       
               


        if (GUI.Button(new Rect(BackPosition.x, BackPosition.y, BackDimension.x, BackDimension.y), string.Empty, Back))
        {
            gameObject.SetActive(false);
          Game_mode.gameObject.SetActive(true);
        }

       

        // The stage buttons form an else-if chain. When one button reports a click, the buttons
        // after it are neither drawn nor checked on that GUI pass. For example, a Forest click
        // skips Desert, Winter and City for that event.
        if (GUI.Button(new Rect(ForestPosition.x, ForestPosition.y, ForestDimension.x, ForestDimension.y), string.Empty, Forest))
        {
			ForestTrafic.gameObject.SetActive(true);
			DesertTrafic.gameObject.SetActive(false);
			WinterTrafic.gameObject.SetActive(false);
			cityTrafic.gameObject.SetActive(false);
			
			
        }else if (GUI.Button(new Rect(DesertPosition.x, DesertPosition.y, DesertDimension.x, DesertDimension.y), string.Empty, Desert))
        {
			ForestTrafic.gameObject.SetActive(false);
			DesertTrafic.gameObject.SetActive(true);
			WinterTrafic.gameObject.SetActive(false);
			cityTrafic.gameObject.SetActive(false);
			
		}else if (GUI.Button(new Rect(WinterPosition.x, WinterPosition.y, WinterDimension.x, WinterDimension.y), string.Empty, Winter))
        {
			ForestTrafic.gameObject.SetActive(false);
			DesertTrafic.gameObject.SetActive(false);
			WinterTrafic.gameObject.SetActive(true);
			cityTrafic.gameObject.SetActive(false);
			
		}else if (GUI.Button(new Rect(CityPosition.x, CityPosition.y, CityDimension.x, CityDimension.y), string.Empty, City))
        {
			ForestTrafic.gameObject.SetActive(false);
			DesertTrafic.gameObject.SetActive(false);
			WinterTrafic.gameObject.SetActive(false);
			cityTrafic.gameObject.SetActive(true);
			
		}
    }
}
