/*
 * Deactivates both assigned earth objects when a 2D collider named exactly "Ball" hits this
 * object.
 */
using UnityEngine;

public class EarthHide : MonoBehaviour
{
	public GameObject leftEarth;
	
	public GameObject rightEarth;

	void OnCollisionEnter2D(Collision2D c)
	{
		if(c.gameObject.name == "Ball")
		{
			leftEarth.SetActive(false);
			rightEarth.SetActive(false);
		}
	}
}
