/*
 * Toggles a door between open and closed on each Door() call, swapping the button sprite and
 * playing the matching animation, then blocks further toggles for two seconds until the invoked
 * DoorTime() sets DoorTimeChk back to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class LaFerrariDoorL : MonoBehaviour
{
    public Animator     anim;
    public int          DoorChk;
    /// <summary>
    /// DoorTimeChk is 1 when a toggle is allowed and 0 during the lockout; starting at 1 lets the
    /// first press act.
    /// </summary>
    public int          DoorTimeChk = 1;
    public Sprite       Dooroff;
    public Sprite       Dooron;
    public Image        Doorobject;

    public void OnEnable()
    {

    }

    public void Door()
    {
        if (DoorChk == 0 && DoorTimeChk == 1)
        {
            DoorChk = 1;
            DoorTimeChk = 0;
            // Presses made within these two seconds fall through both branches and are ignored.
            Invoke("DoorTime", 2f);
            Doorobject.sprite = Dooron;
            anim.Play("LaFerrariDoorOpen");
        }
        else if (DoorChk == 1 && DoorTimeChk == 1)
        {
            DoorChk = 0;
            DoorTimeChk = 0;
            Invoke("DoorTime", 2f);
            Doorobject.sprite = Dooroff;
            anim.Play("LaFerrariDoorClose");
        }
    }

    void DoorTime()
    {
        DoorTimeChk = 1;
    }
}
