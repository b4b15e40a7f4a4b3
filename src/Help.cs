/*
 * Shows a full-screen help image with a single back button. Pressing it hides this object and
 * activates Menu. If Menu is unassigned, the click throws after this panel is already hidden.
 */
using UnityEngine;

public class Help : MonoBehaviour
{
    public Texture help_scr;

    public GUIStyle Back;
    public Vector2 BackPosition;
    public Vector2 BackDimension;
    public GameObject Menu;
  
    void Start()
    {
    
    }

    void Update()
    {
    }

    void OnGUI()
    {
        // On a 2560x1440 screen both factors are 2.0, so the 1280x720 rect below fills the screen
        // exactly.
        float scaleFactorX = Screen.width / 1280.0f;
        float scaleFactorY = Screen.height / 720.0f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleFactorX, scaleFactorY, 1));
        GUI.DrawTexture(new Rect(0, 0, 1280, 720), help_scr);

        if (GUI.Button(new Rect(BackPosition.x, BackPosition.y, BackDimension.x, BackDimension.y), string.Empty, Back))
        {
            gameObject.SetActive(false);
            Menu.gameObject.SetActive(true);
        }
    }
}
