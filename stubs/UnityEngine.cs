// Stand-in for Unity, in 2D, with what PlayerController uses.
global using Vector3 = UnityEngine.Vector2;

namespace UnityEngine;

public struct Vector2(float x, float y, float z = 0)
{
    public float x = x, y = y, z = z;
    public Vector2 normalized => new(x / MathF.Sqrt(x * x + y * y), y / MathF.Sqrt(x * x + y * y));
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
}

public static class Input
{
    public static Func<string, float> GetAxis;
    public static Vector2 mousePosition;
}

public static class Time
{
    public static float deltaTime;
}

public class MonoBehaviour
{
    public GameObject transform;
}

public class Camera : MonoBehaviour
{
    public bool orthographic;
    public float orthographicSize;
    /// <summary>
    /// Returns the point unchanged in this stub, unlike Unity, which maps screen coordinates into
    /// world space through the camera.
    /// </summary>
    public Vector2 ScreenToWorldPoint(Vector2 p) => p;
}

public class GameObject
{
    public Vector2 position, up;
    public GameObject transform => this;
    public GameObject(string name) { }
    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { transform = this };
    public void Translate(Vector2 v) => position = new(position.x + v.x, position.y + v.y);
}
