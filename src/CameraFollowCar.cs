/*
 * Stores a music name and stops the AudioSource on its object.
 */
using UnityEngine;

public class CameraFollowCar : MonoBehaviour
{
    public string backMusicName;

    public void StopBackMusic()
    {
        audio.Stop();
    }
}
