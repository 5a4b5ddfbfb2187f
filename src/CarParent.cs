/*
 * Holds a movement state, plays the object's ParticleSystem and stops the AudioSource on the same
 * object.
 */
using UnityEngine;

public enum CarMoveState
{
    AutoMove,
    LoseControl
}

public class CarParent : MonoBehaviour
{
    public CarMoveState carmovestate;

    public void PlayGragPs()
    {
        GetComponent<ParticleSystem>().Play();
    }

    public void StopPlayLoopAudio()
    {
        audio.Stop();
    }
}
