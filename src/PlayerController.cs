/*
 * Moves this object each frame from the horizontal and vertical input axes, keeps a camera created
 * in Awake centred on it, and turns it to face the mouse cursor. Awake must build the camera
 * before Movement reads it.
 */
using UnityEngine;

public partial class PlayerController : MonoBehaviour
{
    float movementSpeed = 2.5f;
    GameObject camera;
    Camera cameraProjector;

    private void Awake() {
        camera = new GameObject("Cam");
        cameraProjector = camera.AddComponent<Camera>();
        cameraProjector.orthographic = true;
        cameraProjector.orthographicSize = 5;
        camera.transform.position = new Vector3(0, 0, -10);
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Movement();
    }
    private void Movement() {
        float x = Input.GetAxis("Horizontal") * movementSpeed * Time.deltaTime;
        float y = Input.GetAxis("Vertical") * movementSpeed * Time.deltaTime;
        // Translate works in local space by default, so input moves the object relative to where
        // it is facing.
        transform.Translate(new Vector2(x, y));

        camera.transform.position = new Vector3(transform.position.x, 
                                                transform.position.y, -10);

        Vector2 direction = (
            (Vector2)cameraProjector.ScreenToWorldPoint(Input.mousePosition) 
            - (Vector2)transform.position).normalized;
        // Points the object's local up axis at the cursor.
        transform.up = direction;
    }
}
