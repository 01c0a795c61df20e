using UnityEngine;

/// <summary>
/// Makes sound objects from their prefabs: the footsteps that follow a walker and the airplane intro.
/// </summary>
public class CreateTemporaryAudio : MonoBehaviour
{
    public GameObject FootSteps;
    public GameObject AirplaneGoodSound;

    /// <summary>
    /// The walker parents the footsteps to itself and destroys them when the walk ends.
    /// </summary>
    public GameObject MakeFootSteps()
    {
        GameObject footsteps = Instantiate(FootSteps);
        footsteps.GetComponent<AudioSource>().Play();
        return footsteps;
    }

    /// <summary>
    /// Plays the airplane intro once; its object goes when the clip has played.
    /// </summary>
    public void MakeAirplaneGoodSound()
    {
        GameObject sound = Instantiate(AirplaneGoodSound);
        AudioSource source = sound.GetComponent<AudioSource>();
        source.Play();
        Destroy(sound, source.clip.length);
    }
}
