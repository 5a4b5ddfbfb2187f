/*
 * Keeps the last awakened instance in a static field and, as a coroutine, instantiates each
 * picture in turn.
 */
using UnityEngine;
using System.Collections;

public class jirping : MonoBehaviour
{
    public static jirping mInstance;

    public GameObject[] Pictures;

    void Awake()
    {
        mInstance = this;
    }

    public IEnumerator ShowPictures()
    {
        foreach (GameObject picture in Pictures)
        {
            Instantiate(picture);
            // The pause falls after each picture, the last one included.
            yield return new WaitForSeconds(1f);
        }
    }
}
