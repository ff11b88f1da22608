/*
 * Each frame, moves this object onto the object tagged "araba" that Start found, copying only its
 * position and not its rotation.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {

    public Transform target;

    void Start()
    {
        target = GameObject.FindGameObjectWithTag("araba").transform;
    }

    void Update()
    {
        transform.position = new Vector3(target.position.x, target.position.y, target.position.z);
    }
}
