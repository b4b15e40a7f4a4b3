using UnityEngine;

public class vehiclescontroler1 : MonoBehaviour {

	public float vehicleSpeed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Moves vehicleSpeed units per frame on world z, so 0.3 at 60 fps gives 18 units per second.
	transform.position += new Vector3(0,0,vehicleSpeed);
	}
}
