using UnityEngine;

/// <summary>
/// The match camera on "Main Camera": the zoom of the settings, and the view following its target
/// (the ball, or a player the controller names) along the court, offset by comballx.
/// </summary>
public class CameraScript : MonoBehaviour
{
    public static float comballx = 0f;
    public static bool FadeShow = true, ShowStartWindow = true, videocheck = false;
    // The tutorial of the other version: no scene starts it.
    public static bool choiseEx;

    public GameObject target;
    public float SpeedCam = 25f;
    GlobalGameData GGD = new GlobalGameData();

    void Start()
    {
        Camera.main.orthographicSize = GGD.GS_ZoomCameraS;
        transform.position = new Vector3(18.4f, GGD.GS_ZoomCameraY, 0);
    }

    void FixedUpdate()
    {
        if (target == null || videocheck) return;
        Vector3 posNoZ = transform.position;
        posNoZ.z = target.transform.position.z;
        Vector3 targetDirection = target.transform.position - posNoZ;
        Vector3 targetPos = transform.position + targetDirection.normalized * targetDirection.magnitude * SpeedCam * Time.deltaTime;
        float x = Mathf.Lerp(transform.position.x, targetPos.x + comballx, 0.2f);
        // The view stays inside the court: its half width is the zoom times the screen's aspect.
        float half = GGD.GS_ZoomCameraS * Camera.main.aspect;
        x = Mathf.Clamp(x, Mathf.Min(18.4f, 8.5f + half), Mathf.Max(18.4f, 28.3f - half));
        transform.position = new Vector3(x, GGD.GS_ZoomCameraY, 0);
    }
}
