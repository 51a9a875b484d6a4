/*
 * Plays a sound when the ball hits the ground, a basket or a player; the first ground hit also
 * sets OnlineGameControl.WinBasket to 4, raises CameraSabad.WL and disables this script.
 */
using UnityEngine;

public class BallSabad : MonoBehaviour {
	public AudioClip hitearth, hitbasket, happy;
    /// <summary>
    /// Cleared on the first ground hit so the ground branch runs only once.
    /// </summary>
    bool oneChange = true;
	 void OnCollisionEnter2D(Collision2D c)
     {
        AudioSource audio = GetComponent<AudioSource>();
         
		 if(c.gameObject.name == "BGEarth" && oneChange)
		 {
             OnlineGameControl.WinBasket = 4;
			audio.PlayOneShot(hitearth);
            CameraSabad.WL = true;
			oneChange = false;
			GetComponent<BallSabad>().enabled = false;
         }
		if (c.gameObject.tag == "Finish")
		{
			audio.PlayOneShot(hitbasket);
		}

        if (c.gameObject.tag == "Player")
			{
			audio.PlayOneShot(happy);
		}




	}
}
