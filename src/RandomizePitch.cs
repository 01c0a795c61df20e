using UnityEngine;

public class RandomizePitch : MonoBehaviour {
    public float ChangePercentage = 0.1f;

    void Start() {
        AudioSource a = GetComponent<AudioSource>();
        // Scales the clip's existing pitch by a random factor; with 0.1 that is between 0.9 and
        // 1.1.
        a.pitch = Random.Range(1 - ChangePercentage, 1 + ChangePercentage) * a.pitch;
    }

    void Update() {
    }
}
