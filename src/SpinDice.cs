/*
 * Each frame the object stays above height 5, torque scaled by speed spins its rigidbody about its
 * up axis.
 */
using UnityEngine;

public class SpinDice : MonoBehaviour {

    public float speed;

    void Update() {
        if (transform.position.y > 5) {
            transform.GetComponent<Rigidbody>().AddTorque(transform.up * speed);
        }
    }

}
