/*
 * Swaps which face sprite the serving player and one chosen teammate show, for either the home or
 * the away side, by loading sprites from Resources. serve_AdjustReplay reads serveAllow to pick
 * the side, then reads the static servePlayer of ServeScript (home) or ServeAI (away) to pick the
 * partner. Cases 2 to 5 exchange faces between the server and passor, sp1, sp2 or sp3, while case
 * 1 reloads the server's own face. Every sprite path comes from a PlayerClass component's IDC and
 * IDP, so only the visuals change and the PlayerClass data stays put.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using RTLTMPro;
public partial class ControlScript : MonoBehaviour {

  /// <summary>
  /// Because each sprite is loaded from PlayerClass IDs rather than copied from a renderer, calling
  /// this twice gives the same result as calling it once. For the same reason, the order of the
  /// assignments inside a case does not matter. A serveAllow other than 1 or 2, or a servePlayer
  /// outside 1 to 5, matches no branch and changes nothing.
  /// </summary>
  void serve_AdjustReplay()
  {
    // Value 1 acts on the home objects and ServeScript, and value 2 acts on the away objects and
    // ServeAI; both branches map servePlayer to a partner in the same way.
    if(serveAllow == 1)
    {
      // servePlayer picks the partner whose face the server's renderers will show: 1 server, 2
      // passor, 3 sp1, 4 sp2, 5 sp3.
      switch(ServeScript.servePlayer)
      {
        // Case 1 resets only serveHome's renderers to its own face; a teammate swapped by an
        // earlier call keeps the server's face.
        case 1:
          // Each player object has two renderers, at GetChild(0).GetChild(0).GetChild(0) and
          // GetChild(0).GetChild(1).GetChild(0), and both get the same sprite. The path is IDC +
          // "/F/" + IDP, so IDC 3 and IDP 7 give "3/F/7". If no Sprite exists at that path,
          // Resources.Load returns null and the renderer ends up with no sprite.
          serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 2 swaps faces between serveHome and passorHome.
        case 2:
          serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(passorHome.GetComponent<PlayerClass>().IDC+ "/F/" + passorHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(passorHome.GetComponent<PlayerClass>().IDC+ "/F/" + passorHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          // serveHome's renderers were already changed above, but the IDs are read from
          // serveHome's PlayerClass, so passorHome still receives the server's own face and the
          // exchange is complete.
          passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 3 follows the same two-step exchange with sp1Home.
        case 3:
          serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp1Home.GetComponent<PlayerClass>().IDC+ "/F/" + sp1Home.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp1Home.GetComponent<PlayerClass>().IDC+ "/F/" + sp1Home.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          sp1Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          sp1Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 4 exchanges with sp2Home.
        case 4:
          serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp2Home.GetComponent<PlayerClass>().IDC+ "/F/" + sp2Home.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp2Home.GetComponent<PlayerClass>().IDC+ "/F/" + sp2Home.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          sp2Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          sp2Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 5 exchanges with sp3Home.
        case 5:
          serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp3Home.GetComponent<PlayerClass>().IDC+ "/F/" + sp3Home.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp3Home.GetComponent<PlayerClass>().IDC+ "/F/" + sp3Home.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          sp3Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          sp3Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveHome.GetComponent<PlayerClass>().IDC+ "/F/" + serveHome.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;      
      }
    }
    else if (serveAllow == 2)
    {
      // The away branch mirrors the home one, using ServeAI.servePlayer and the serveAway,
      // passorAway, sp1Away, sp2Away and sp3Away objects.
      switch(ServeAI.servePlayer)
      {
        // As on the home side, case 1 only restores serveAway's own face.
        case 1:
          // The same two renderer children and the same IDC + "/F/" + IDP path rule apply here as
          // in the home branch.
          serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 2 swaps faces between serveAway and passorAway.
        case 2:
          serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(passorAway.GetComponent<PlayerClass>().IDC+ "/F/" + passorAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(passorAway.GetComponent<PlayerClass>().IDC+ "/F/" + passorAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          // IDs are read from serveAway's PlayerClass rather than its renderer, so passorAway gets
          // the server's face even though serveAway's sprites were replaced just above.
          passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 3 exchanges with sp1Away.
        case 3:
          serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp1Away.GetComponent<PlayerClass>().IDC+ "/F/" + sp1Away.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp1Away.GetComponent<PlayerClass>().IDC+ "/F/" + sp1Away.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          sp1Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          sp1Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 4 exchanges with sp2Away.
        case 4:
          serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp2Away.GetComponent<PlayerClass>().IDC+ "/F/" + sp2Away.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp2Away.GetComponent<PlayerClass>().IDC+ "/F/" + sp2Away.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          sp2Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          sp2Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;
        // Case 5 exchanges with sp3Away.
        case 5:
          serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp3Away.GetComponent<PlayerClass>().IDC+ "/F/" + sp3Away.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(sp3Away.GetComponent<PlayerClass>().IDC+ "/F/" + sp3Away.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

          // The partner's two renderers show the server's face, completing the exchange for the
          // away side.
          sp3Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          sp3Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite  = Resources.Load(serveAway.GetComponent<PlayerClass>().IDC+ "/F/" + serveAway.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
          break;      
      }
    }
  }
}
