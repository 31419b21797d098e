/*
 * Pans the main camera sideways with a one-finger drag and changes its orthographic size with a
 * two-finger pinch. Start caches Camera.main, and Update uses that cached camera on every frame,
 * so Update relies on Start having run first.
 */
using UnityEngine;

public class TouchCameraControl : MonoBehaviour
{
  private Camera _camera;

  public float moveSensitivityX = 1.0f;
  public float moveSensitivityY = 1.0f;
  public float orthoZoomSpeed;
  public bool inverMoveX;
  public bool inverMoveY;
  public bool updateZoomSensitivity = true;
  public float minZoom = 1f;
  public float maxZoom = 20f;

  // Use this for initialization
  void Start ()
  {
    _camera = Camera.main;

    Debug.Log("Camera position: " + _camera.transform.position);
    Debug.Log("Camera position x: " + _camera.transform.position.x);

  }

  void Update ()
  {

   
      Debug.Log("Camera position: " + _camera.transform.position);
    if (updateZoomSensitivity)
    {
      // Pan speed follows the zoom level, so an orthographicSize of 10 gives a sensitivity of 2.
      moveSensitivityX = _camera.orthographicSize / 5f;
      moveSensitivityY = _camera.orthographicSize / 5f;
    }

    Touch[] touches = Input.touches;

    if (touches.Length > 0)
    {
      if (touches.Length == 1 && touches[0].phase == TouchPhase.Moved)
      {
        Touch touch = touches[0];
        Vector2 deltaPosition = touch.deltaPosition;

        float moveX = deltaPosition.x * moveSensitivityX * Time.deltaTime;
        // When inverMoveX is false the value is negated, so the camera moves opposite to the
        // finger's drag.
        moveX = inverMoveX ? moveX : moveX * -1f;

        float moveY = deltaPosition.y * moveSensitivityY * Time.deltaTime;
        moveY = inverMoveY ? moveY : moveY * -1f;

        _camera.transform.position += new Vector3(moveX, 0, 0);


      }
      if (touches.Length == 2)
      {
        
        Touch touchZero = touches[0];
        Touch touchOne = touches[1];

        Vector2 touchZeroPrevPosition = touchZero.position - touchZero.deltaPosition;
        Vector2 touchOnePrevPosition = touchOne.position - touchOne.deltaPosition;

        float prevMagnitude = (touchZeroPrevPosition - touchOnePrevPosition).magnitude;
        float currentMagnitude = (touchZero.position - touchOne.position).magnitude;

        // Pinching the fingers together makes the difference positive and zooms out. For example,
        // a previous distance of 200 and a current distance of 150 give 50, which adds 0.5 when
        // orthoZoomSpeed is 0.01.
        float difference = prevMagnitude - currentMagnitude;

        _camera.orthographicSize += difference * orthoZoomSpeed;
        _camera.orthographicSize = Mathf.Clamp(_camera.orthographicSize, minZoom, maxZoom);

      }

      // These bounds apply only on frames with touches, and they reset y to 0 and z to -10.
      if (_camera.transform.position.x <= -3.7f)
      {
        _camera.transform.position = new Vector3(-3.7f, 0, -10);
      }
      if (_camera.transform.position.x >= 176.5)
      {
        _camera.transform.position = new Vector3(176, 0, -10);
      }

    }

  }

 

}
