/*
 * Orbits this object around target's position, about the world up axis, at rotationSpeed degrees
 * per second.
 */
using UnityEngine;

public class rotarKamera : MonoBehaviour
{
public Transform target;
public float rotationSpeed = 10;

    
    void Start()
    {

    }
    void Update()
    {
        transform.RotateAround(target.position, Vector3.up, rotationSpeed * Time.deltaTime);
    }
}
