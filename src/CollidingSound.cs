/*
 * Plays the clip in diceSound from this object's AudioSource on each collision, rather than on
 * awake.
 */
using UnityEngine;

public class CollidingSound : MonoBehaviour {

    public AudioClip diceSound;

    void Start() {
        GetComponent<AudioSource>().playOnAwake = false;
        GetComponent<AudioSource>().clip = diceSound;
    }

    void OnCollisionEnter() {
        GetComponent<AudioSource>().Play();
    }

}
