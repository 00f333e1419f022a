/*
 * Each frame shows PlayerTracker.AllStory after a space; Awake copies ShadowSpawn.spawnTime into
 * Current.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIStoryText : MonoBehaviour
{
    public static float Current;
    Text text;

    void Awake()
    {
        text = GetComponent<Text>();

        Current = ShadowSpawn.spawnTime;
    }

    void Update()
    {
        text.text = " " + PlayerTracker.AllStory;
    }
}
