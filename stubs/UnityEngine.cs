// Stands in for the parts of the Unity engine that src/ calls; it is not Unity and does no rotation math.
using System.Reflection;

namespace UnityEngine;

public enum Space { World, Self }

public enum KeyCode { Q, E }

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion
{
    public Vector3 eulerAngles;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;

    public void Translate(Vector3 translation)
    {
        position += translation;
    }

    public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self)
    {
        rotation.eulerAngles += new Vector3(xAngle, yAngle, zAngle);
    }
}

public struct AnimatorStateInfo
{
    public float normalizedTime;
}

public class Animator
{
    public AnimatorStateInfo stateInfo;

    public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => stateInfo;
}

public class MonoBehaviour
{
    public Transform transform = new Transform();
    public List<object> components = new List<object>();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls the script's own non-public method, as the engine calls Start and Update.
    public void SendMessage(string methodName)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    // The current frame: "Horizontal Vertical MouseX MouseY", then any of Q, E and click.
    public static string frame = "";

    static readonly string[] axes = { "Horizontal", "Vertical", "Mouse X", "Mouse Y" };

    static string[] Words => frame.Split(' ');

    public static float GetAxis(string axisName) => float.Parse(Words[Array.IndexOf(axes, axisName)]);

    public static bool GetKey(KeyCode key) => Words.Contains(key.ToString());

    public static bool GetMouseButtonDown(int button) => button == 0 && Words.Contains("click");
}
