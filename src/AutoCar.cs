/*
 * Holds a movement state and plays the ParticleSystem attached to the same object.
 */
using UnityEngine;

public enum AutoCarMoveState
{
    AutoMove,
    LoseControl
}

public class AutoCar : MonoBehaviour
{
    public AutoCarMoveState carmovestate;

    public void PlayGragPs()
    {
        GetComponent<ParticleSystem>().Play();
    }
}
