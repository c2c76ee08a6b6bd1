using UnityEngine;

[System.Serializable]
public class KusHareket:MonoBehaviour {
	//direksiyon scripti tutulup değerleri alınacak
	Direksiyon direksiyon;
    DireksiyonAndroid direksiyonAndroid;

	// Use this for initialization
	public void Start () {
		//wheelcontroleri bul componentine göre wheelcontroleri direksiyon olarak bul
        direksiyon = GameObject.Find("WheelControler").GetComponent<Direksiyon>();
        // Either lookup may give null; Update uses the desktop wheel only when it exists and is
        // enabled, otherwise the Android one.
        direksiyonAndroid = GameObject.Find("WheelControler").GetComponent<DireksiyonAndroid>();
	}
	
	// Update is called once per frame
	public void Update () {
		
		//burada sürekli ileri gidiyor transform imizi iletiyoruz
		if (direksiyon != null && direksiyon.enabled==true) {
            // Roll is set fresh from the wheel each frame, not added up; a wheel value of 50 gives
            // 6 degrees of tilt.
            transform.eulerAngles = new Vector3(0.0f, transform.eulerAngles.y, direksiyon.EgimiAl() * 6.0f / 50.0f);
            // Yaw adds up per frame; a value of 50 turns 0.25 degrees each frame.
            transform.Rotate (new Vector3 (0.0f,( - direksiyon.EgimiAl()) * 1.0f / 200.0f, 0.0f)); //bu kod kuşun yönlendiriliği
        } 
        else if(direksiyonAndroid != null)
        {
            transform.eulerAngles = new Vector3(0.0f, transform.eulerAngles.y, direksiyonAndroid.EgimiAl() * 6.0f / 50.0f);
            transform.Rotate(new Vector3(0.0f, (-direksiyonAndroid.EgimiAl()) * 1.0f / 200.0f, 0.0f)); //bu kod kuşun yönlendiriliği
        }

        // Moves 5 units per second along local forward, so the path follows the current yaw.
        transform.Translate (Vector3.forward * 5.0f * Time.deltaTime);//ileri hareket kodu

		// Height is forced back to zero after the move.
		transform.position = new Vector3 (transform.position.x, 0,transform.position.z); //arabanın yukarasına gitmesini engeller.

    }

	public void Main () {
	}
}
