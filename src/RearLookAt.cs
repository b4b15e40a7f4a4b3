/*
 * Each frame turns this object so its forward axis points from target toward itself, shifted by
 * the position offset, all in local coordinates.
 */
using UnityEngine;
public class RearLookAt : MonoBehaviour {
	public Transform target;
	public Vector3 position;
	
	void Update () {
		Vector3 targetDir = transform.localPosition - target.localPosition;
		Quaternion targetRotate = Quaternion.LookRotation(targetDir + position);		
		transform.localRotation = targetRotate;
	}
}
