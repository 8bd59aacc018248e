using UnityEngine;

// Own component, from SlowRotateWrap: turns its object about the world up axis by rotateSpeed
// degrees a second.
public class SlowRotate : MonoBehaviour
{
    public float rotateSpeed = 10f;

    void Update()
    {
        transform.Rotate(Vector3.up, rotateSpeed * Time.deltaTime, Space.World);
    }
}
