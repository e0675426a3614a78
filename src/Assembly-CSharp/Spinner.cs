/*
 * Turns this object around its Z axis at RotationSpeed degrees per second, scaled by
 * Time.deltaTime.
 */
using UnityEngine;

public class Spinner : MonoBehaviour
{
    public float RotationSpeed;

    void Start()
    {

    }

    void Update()
    {
        transform.Rotate(new Vector3(0f, 0f, Time.deltaTime * RotationSpeed));
    }
}
