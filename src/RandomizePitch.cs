/*
 * Scales the AudioSource's pitch once at start by a random factor; 0.1 gives 0.9 to 1.1.
 */
using UnityEngine;

public class RandomizePitch : MonoBehaviour {
    public float ChangePercentage = 0.1f;

    void Start() {
        AudioSource source = GetComponent<AudioSource>();
        source.pitch = Random.Range(1 - ChangePercentage, 1 + ChangePercentage) * source.pitch;
    }

    void Update() {
    }
}
