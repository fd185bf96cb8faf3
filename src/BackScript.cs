/*
 * Shows a full-screen exit confirmation with Quit and Resume buttons while the static Back flag is
 * set. Update flips the flag on each Escape press, only while LevelManager.levelStart is false,
 * and OnGUI redraws the dialog each GUI event, clearing the flag when either button is pressed.
 */
using UnityEngine;

public class BackScript : MonoBehaviour
{
    public GUISkin customSkin;
    /// <summary>
    /// Static, so one value is shared by every instance.
    /// </summary>
    public static bool Back = false;
    void OnGUI()
    {
        GUI.skin = customSkin;
        // Sizes are written into the shared skin each call, so they follow resizes; a
        // 1080-pixel-wide screen gives box text 60 and labels 63.
        customSkin.box.fontSize = Screen.width / 18;
        customSkin.label.fontSize = Screen.width / 17;
        customSkin.button.fontSize = Screen.width / 17;
        float x = Screen.width / 3.5f;
        float y = Screen.height / 6.5f;



        if (Back == true)
        {
            GUI.skin = customSkin;
            GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);
            GUI.Label(new Rect(Screen.width / 2.8f, Screen.height / 10 + y / 1.5f, x, y), "Warning!");
            GUI.Box(new Rect((Screen.width / 2) - x, Screen.height / 1.95f, 2 * x, 2 * y), "Do you want to exit?");
            GUI.backgroundColor = Color.white;
            if (GUI.Button(new Rect((Screen.width / 2), Screen.height / 2 + y / 1.3f, x, y), "Quit"))
            {
                Back = false;
                Application.Quit();
            }
            if (GUI.Button(new Rect(Screen.width / 2 - x, Screen.height / 2 + y / 1.3f, x, y), "Resume"))
            {
                Back = false;

            }

        }


    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && LevelManager.levelStart == false)
        {
            if(Back == false)
            {
                Back = true;
            }
            else
            {
                Back = false;
            }
            

        }

    }

}
