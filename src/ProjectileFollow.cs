using UnityEngine;

/// <summary>
/// Moves the camera along x after the active shot. Awake picks the first shot, so it runs even when
/// Resetter switches this script off first; later shots switch it off in favour of touch control.
/// </summary>
public class ProjectileFollow : MonoBehaviour
{
    public Transform projectile;
    public Transform scn_Projectile;
    public Transform thrd_Projectile;
    public Transform farLeft;
    public Transform farRight;

    public Transform targetTransform;

    private Camera _camera;

    private void Awake()
    {
        _camera = Camera.main;

        FollowFirstProjectile();
    }

    private void FollowFirstProjectile()
    {
        targetTransform = projectile;
    }

    public void FollowSecondProjectile()
    {
        Debug.Log("second projectile being followed");
        targetTransform = scn_Projectile;
        Debug.Log("curr target: " + targetTransform);

        // Execute for touch input detection.
        GameObject.Find("Main Camera").GetComponent<ProjectileFollow>().enabled = false;
        GameObject.Find("Main Camera").GetComponent<TouchCameraControl>().enabled = true;

        // Putting the camera back at the origin hands the view to touch control, because this
        // script has just disabled itself and Update stops moving it.
        _camera.transform.position = new Vector3(0, 0, -10);
    }

    public void FollowThirdProjectile()
    {
        targetTransform = thrd_Projectile;

        // Execute for touch input detection.
        GameObject.Find("Main Camera").GetComponent<ProjectileFollow>().enabled = false;
        GameObject.Find("Main Camera").GetComponent<TouchCameraControl>().enabled = true;

        GameObject.Find("Main Camera").GetComponent<ProjectileFollow>().enabled = false;
        GameObject.Find("Main Camera").GetComponent<TouchCameraControl>().enabled = true;

        _camera.transform.position = new Vector3(0, 0, -10);
    }

    public void ResetCam()
    {
        _camera.transform.position = new Vector3(0, 0, -10);
    }

    private void Update()
    {

        // Needs targetTransform, farLeft and farRight assigned, or Update throws.
        Vector3 newPosition = transform.position;

        newPosition.x = targetTransform.position.x;

        // Keeps the camera between the two markers, so it never shows past either end of the
        // level. Only x follows the shot; y and z stay where they are.
        newPosition.x = Mathf.Clamp(newPosition.x, farLeft.position.x, farRight.position.x);

        transform.position = newPosition;

    }
}
