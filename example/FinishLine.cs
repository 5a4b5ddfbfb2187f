/*
 * Builds a scene by hand: a camera with music, audio and picture components, a finish line holding
 * two victory objects, and three cars that cross it in turn. Each crossing passes the car's
 * collider to OnTriggerEnter2D on the line's components, then runs any queued coroutines.
 */
using UnityEngine;

public class FinishLine
{
    public static void Main()
    {
        GameObject camera = new GameObject("Main Camera");
        Camera.main = camera.AddComponent<Camera>();
        camera.AddComponent<CameraFollowCar>().backMusicName = "back_music";
        camera.AddComponent<AudioSource>();
        camera.AddComponent<jirping>().Pictures = new[] { new GameObject("Picture") };
        GameObject line = new GameObject("Finish Line");
        line.AddComponent<EndMove>().VictoryGm = new[] { new GameObject("Victory1"), new GameObject("Victory2") };
        Cross<AutoCar>(line, "Car1", "AutoPlayer", true);
        Cross<CarParent>(line, "Player", "Player", true);
        Cross<AutoCar>(line, "Car2", "AutoPlayer", false);
    }

    private static void Cross<T>(GameObject line, string name, string tag, bool visible) where T : Component, new()
    {
        GameObject car = new GameObject(name);
        car.tag = tag;
        car.AddComponent<T>();
        car.AddComponent<ParticleSystem>();
        car.AddComponent<AudioSource>();
        // The three calls give two visible cars, one per tag, and one hidden AutoPlayer car.
        car.AddComponent<Renderer>().isVisible = visible;
        line.SendMessage("OnTriggerEnter2D", car.AddComponent<Collider2D>());
        MonoBehaviour.Run();
    }
}
