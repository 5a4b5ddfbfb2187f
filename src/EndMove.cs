using UnityEngine;
using System.Collections;

public class EndMove : MonoBehaviour 
{
    public GameObject[] VictoryGm;

    /// <summary>
    /// Counts every car entering the trigger, player or auto, so the player's count on entry is its
    /// finishing place and picks the victory object.
    /// </summary>
    private int Number;

    private CameraFollowCar mCmFollow;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            Number++;
            // The place is passed by value; with two auto cars already through, it is 3 and the
            // coroutine later spawns VictoryGm[2].
            StartCoroutine(CarAutoMove(other.GetComponent<CarParent>(), Number));

            // Set after the coroutine starts, but that coroutine waits before StopbackMusic reads
            // this field.
            mCmFollow = Camera.main.GetComponent<CameraFollowCar>();
        }

        if (other.CompareTag("AutoPlayer"))
        {
            Number++;
            StartCoroutine(AutoCarAutoMove(other.GetComponent<AutoCar>()));
        }
    }

    /// <summary>
    /// Runs the player's finish: a short automatic drive, then loss of control, engine stop, cheers
    /// and the victory object, about 1.3 seconds in all.
    /// </summary>
    IEnumerator CarAutoMove(CarParent car, int i)
    {
        car.carmovestate = CarMoveState.AutoMove;
        yield return new WaitForSeconds(0.3f);
        car.carmovestate = CarMoveState.LoseControl;
        car.PlayGragPs();

        car.StopPlayLoopAudio();
        App.MgrAudio.Stop("engine_loop_low");

        yield return new WaitForSeconds(0.2f);
        App.MgrAudio.Play("engine_stop", false, 1f, 1f);

        yield return new WaitForSeconds(0.3f);
        App.MgrAudio.Play("end_cheers", false, 1.0f, 1f);

        yield return new WaitForSeconds(0.5f);
        GameObject go = Instantiate(VictoryGm[i - 1]) as GameObject;

        StopbackMusic();

        go.transform.parent = Camera.main.transform;
        // Parented to the camera so the victory object stays in view 10 units in front.
        go.transform.localPosition = new Vector3(0, 0, 10f);

        Number = 0;

        StartCoroutine(jirping.mInstance.ShowPictures());
    }

    IEnumerator AutoCarAutoMove(AutoCar autocar)
    {
        // A random delay staggers when auto cars lose control.
        yield return new WaitForSeconds(UnityEngine.Random.Range(0.3f, 0.9f));
        autocar.carmovestate = AutoCarMoveState.LoseControl;
        autocar.PlayGragPs();

        // The brake sound plays only for cars that are on screen.
        if (autocar.renderer.isVisible)
        {
            App.MgrAudio.MultPlay("car_brake", 1f, 1f);
        }
    }

    private void StopbackMusic()
    {
        mCmFollow.StopBackMusic();
        App.MgrAudio.Stop(mCmFollow.backMusicName);
    }
}
