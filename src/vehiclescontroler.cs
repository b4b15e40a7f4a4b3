/*
 * Each frame moves seven assigned vehicle transforms along world z by vehicleSpeed, a per-frame
 * step that is not scaled by deltaTime.
 */
using UnityEngine;

public class vehiclescontroler : MonoBehaviour {

	public float vehicleSpeed;
	public Transform vehicle1;
	public Transform vehicle2;
	public Transform vehicle3;
	public Transform vehicle4;
	public Transform vehicle5;
	public Transform vehicle6;
	public Transform vehicle7;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// At a vehicleSpeed of 0.5 and 30 fps, each vehicle covers 15 units per second; an unassigned
	// vehicle field throws here and skips the remaining moves.
	vehicle1.transform.position += new Vector3(0, 0, vehicleSpeed);
	vehicle2.transform.position += new Vector3(0, 0, vehicleSpeed);
	vehicle3.transform.position += new Vector3(0, 0, vehicleSpeed);
	vehicle4.transform.position += new Vector3(0, 0, vehicleSpeed);
	vehicle5.transform.position += new Vector3(0, 0, vehicleSpeed);
	vehicle6.transform.position += new Vector3(0, 0, vehicleSpeed);
	vehicle7.transform.position += new Vector3(0, 0, vehicleSpeed);
	
	}
}
