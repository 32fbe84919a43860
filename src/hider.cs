/*
 * Switches between the player and this hiding spot's camera: the Player entering the trigger shows
 * the hide button, hide() swaps to this camera, and unhide() restores the UI and buttons.
 */
using UnityEngine;

public class hider : MonoBehaviour
{
    public GameObject bhide, bunhide, cam_player, self_player;
    public EnemyVision scr;
    private Camera cam;
    public GameObject[] ui_self;


    // Start is called before the first frame update
    void Start()
    {
        // Gets the Camera on this same object; hide() and the trigger both toggle it.
        cam = GetComponent<Camera>();


    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.tag == "Player")
        {
            bhide.SetActive(true);
            bunhide.SetActive(false);
            self_player.SetActive(true);
            cam_player.SetActive(true);
            cam.enabled = false;
        }
    }

    public void unhide()
    {
        // Only indices 0 and 1 are used, so ui_self needs at least two entries.
        ui_self[0].SetActive(true);
        ui_self[1].SetActive(true);
        bhide.SetActive(true);
        bunhide.SetActive(false);

    }

    public void hide()
    {
        ui_self[0].SetActive(false);
        ui_self[1].SetActive(false);
        bhide.SetActive(false);
        bunhide.SetActive(true);
        // If the enemy already sees the player, the player object stays active while the view
        // still switches.
        if (!scr.isSee)
        {
            self_player.SetActive(false);
            cam_player.SetActive(false);
            cam.enabled = true;
        }
        else
        {
            self_player.SetActive(true);
            cam_player.SetActive(false);
            cam.enabled = true;
        }
       
    }

    private void OnTriggerExit(Collider col)
    {
        if (col.tag == "Player")
        {
            // Leaving only hides the hide button; camera and player states stay as they were.
            bhide.SetActive(false);
        }
    }
}
