/*
 * When something enters the trigger while C_Left is inactive and H_Green is active, passes 47 to
 * imt4.Gamjum one second later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;




[System.Serializable]


public class UturnLinecolliderIlban_1 : MonoBehaviour
{


	public SceneJuhang imt4;

	public GameObject C_Left, H_Green;//좌회전 왼쪽 직진



	public UturnLinecolliderIlban_1()
	{
		
	}

	public void OnTriggerEnter( Collider other)
	{
		
		if (!C_Left.activeInHierarchy && H_Green.activeInHierarchy)
		{
			// Invoke looks the method up by name, so renaming UturnGam silently stops the call.
			Invoke ("UturnGam", 1.0f);



		}
	}
	public void UturnGam(){

		imt4.Gamjum (47);
	}
	public void Main()
	{
		
	}
}
