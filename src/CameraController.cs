/*
 * Moves and turns the attached object each frame from keyboard and mouse input. Every step is
 * scaled by Time.deltaTime, so speeds are per second rather than per frame. A left click switches
 * mouse rotation on or off.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    public float movementSpeed = 10f;
    public float turnSpeed = 50f;
    public float pitchSpeed = 30f;
    private bool enableMouseRotation = true;

    void Update()
    {
        // 移动
        float horizontal = Input.GetAxis("Horizontal") * movementSpeed * Time.deltaTime;
        float vertical = Input.GetAxis("Vertical") * movementSpeed * Time.deltaTime;

        // 上下移动
        float elevate = 0;
        if (Input.GetKey(KeyCode.Q))
        {
            elevate = -1;
        }
        if (Input.GetKey(KeyCode.E))
        {
            // E is checked after Q, so holding both moves up.
            elevate = 1;
        }
        elevate *= movementSpeed * Time.deltaTime;

        // 切换旋转模式
        if (Input.GetMouseButtonDown(0))
        {
            enableMouseRotation = !enableMouseRotation;
        }

        // 旋转
        if (enableMouseRotation)
        {
            float rotationY = Input.GetAxis("Mouse X") * turnSpeed * Time.deltaTime;
            float rotationX = Input.GetAxis("Mouse Y") * pitchSpeed * Time.deltaTime;
            transform.Rotate(0, rotationY, 0, Space.World);
            // Yaw turns about the world up axis, which keeps the horizon level. Pitch is negated
            // and turns about the object's own X axis.
            transform.Rotate(-rotationX, 0, 0);
        }

        // 实施位移
        transform.Translate(new Vector3(horizontal, elevate, vertical));
    }
}
