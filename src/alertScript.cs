/*
 * Quits the application on a matching string, at once or after a five-second coroutine delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class alertScript : MonoBehaviour
{

    /// <summary>
    /// Strings matching neither value do nothing.
    /// </summary>
    public void getOfAlert(string s) {
        if(s=="exit")
		    Application.Quit();
        else if(s== "exit2")
            StartCoroutine(exitFun());
    }

    IEnumerator exitFun() {
        yield return new WaitForSeconds(5);
        Application.Quit();
    }

}
