/*
 * Each trigger entry adds 100 to the static score, shows the popup, and hides it one second later
 * through HidePopup.
 */
using UnityEngine;
using System.Collections;

public class score_add : MonoBehaviour {
	public GameObject popup ;
	// Use this for initialization
	public static int score=0;
	void Start () {
	popup.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void Awake () {
		
	}
	
	
	
	IEnumerator HidePopup() {
        // This wait uses scaled time, so while Time.timeScale is 0 it never ends.
        yield return new WaitForSeconds(1);
        popup.gameObject.SetActive(false);
    }
	
	public void OnTriggerEnter(Collider other)
	{
	score += 100;
	popup.gameObject.SetActive(true);
	StartCoroutine(HidePopup());
	Debug.LogError("+100");
		
	}  
 }
