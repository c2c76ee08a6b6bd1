/*
 * Toggles a spoiler between its up and down animations from a UI call and swaps the button sprite
 * to match. DoorTimeChk blocks further toggles for 2 s until DoorTime re-arms it, so presses
 * during an animation are ignored.
 */
using UnityEngine;
using UnityEngine.UI;

public class BugattiSpoiler : MonoBehaviour
{
    public Animator anim;
    public int DoorChk;
    public Sprite Dooroff;
    public Sprite Dooron;
    public Image Doorobject;
    public int DoorTimeChk = 1;

    public void OnEnable()
    {

    }

    public void Door()
    {
        if (DoorChk == 0 && DoorTimeChk == 1)
        {
            DoorChk = 1;
            DoorTimeChk = 0;
            Invoke("DoorTime", 2.0f);
            Doorobject.sprite = Dooron;
            anim.Play("Bugatti_spoiler_up");
        }
        else if (DoorChk == 1 && DoorTimeChk == 1)
        {
            DoorChk = 0;
            DoorTimeChk = 0;
            Invoke("DoorTime", 2.0f);
            Doorobject.sprite = Dooroff;
            anim.Play("Bugatti_spoiler_down");
        }
    }
    void DoorTime()
    {
        DoorTimeChk = 1;
    }
}
