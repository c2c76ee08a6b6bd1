/*
 * Drives a scene switch: each Pu method plays a button sound, sets Puvar to a mode, shows the fade
 * screen, stores SceneCheck in PlayerPrefs and calls a method on the current Android activity. On
 * a later frame Update reads Puvar, starts DisplayLoadingScreen for that mode's scene and moves
 * Puvar to a value no branch handles. The coroutine loads the scene asynchronously, shows its
 * progress on loadingBar2 and turns on the fade animator partway through.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class LoadingScreen : MonoBehaviour {

	public string levelToLoad;
	public AudioSource ButtonSound;
	public Image loadingBar2;
	public int Puvar;
	public GameObject BarImg;
	public GameObject FadeScreen;
	public Animator FadeScreenAni;
	public GameObject FadeOut;

	public float loadingTime;
	public Image loadingBar;

    public int FreeJuhangvar1;
    public int FreeJuhangvar2;

    void Start()
    {
        // Only mode 3 fills this bar, so in other modes it stays empty.
        loadingBar.fillAmount = 0;
    }

	void Update () {

        // Mode 3's load leaves Puvar at 7, so this bar fills over loadingTime while it loads.
        if (Puvar == 7 && loadingBar.fillAmount <= 0.85)
        {
            // With loadingTime 4 at 60 frames per second, each frame adds 1/4 × 1/60 ≈ 0.0042. The
            // check runs before adding, so the bar can end slightly above 0.85.
            loadingBar.fillAmount += 1 / loadingTime * Time.deltaTime;
        }

		// Each value starts one load, then becomes 6 (7 for mode 3), which matches no branch, so
		// the coroutine starts only once.
		if (Puvar == 1) {
			StartCoroutine(DisplayLoadingScreen("MiddleScene_Ginung"));
			Puvar = 6;
        }
        else if (Puvar == 2)
        {
            StartCoroutine(DisplayLoadingScreen("MiddleScene_Juhang"));
            Puvar = 6;
        }
        else if (Puvar == 3)
        {
            StartCoroutine(DisplayLoadingScreen("New_first_Scene"));
            Puvar = 7;
        }
        else if (Puvar == 4)
        {
            StartCoroutine(DisplayLoadingScreen("MiddleScene_Juhang"));
            Puvar = 6;

        }
        else if (Puvar == 5)
        {
            StartCoroutine(DisplayLoadingScreen("MiddleScene_HighWay"));
            Puvar = 6;

        }
    }
	void Pu1 ()
	{
		ButtonSound.Play();
		Puvar = 1;
		FadeScreen.SetActive(true);
        PlayerPrefs.SetInt("SceneCheck", 1);

        // AndroidJavaClass needs the Android player. The using blocks release the Java references
        // once the call returns.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("ShowYsAD");
            }
        }
    }
	void Pu2 ()
	{
		ButtonSound.Play();
		Puvar = 2;
		FadeScreen.SetActive(true);
        PlayerPrefs.SetInt("SceneCheck", 2);

        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("ShowYsAD");
            }
        }
    }
	void Pu3 ()
	{
		ButtonSound.Play();
		Puvar = 3;
		FadeScreen.SetActive(true);
        // Mode 3 stores 0 here, while modes 1, 2, 4 and 5 store their own number.
        PlayerPrefs.SetInt("SceneCheck", 0);

        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("ShowYsAD");
            }
        }
    }
    void Pu4()
    {
        ButtonSound.Play();
        Puvar = 4;
        FadeScreen.SetActive(true);
        PlayerPrefs.SetInt("SceneCheck", 4);

        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("ShowYsAD");
            }
        }
    }
    void Pu5()
    {
        ButtonSound.Play();
        Puvar = 5;
        FadeScreen.SetActive(true);
        PlayerPrefs.SetInt("SceneCheck", 5);

        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("ShowYsAD");
            }
        }
    }

    IEnumerator DisplayLoadingScreen(string level)
	{
		AsyncOperation async = SceneManager.LoadSceneAsync(level);

		while(!async.isDone)
		{
			// During LoadSceneAsync, progress climbs only to about 0.9 before the scene activates,
			// so this bar does not reach 1 while this scene is shown.
			loadingBar2.fillAmount = async.progress;

			// Once progress reaches 0.4, the fade animator is switched on again every frame, which
			// has no further effect.
			if(async.progress >= 0.4)
			{
				FadeScreenAni.enabled = true;
			}

			yield return null;
		}
	}
	
}
