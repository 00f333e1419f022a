using UnityEngine;
using UnityEngine.UI;

public class MapSystem : MonoBehaviour
{
    /// <summary>
    /// Index into PlayerTracker.Door; must be in range.
    /// </summary>
    public int KeyLocation;
    public GameObject KeyIcon;
    Image image;

    // Start is called before the first frame update
    void Start()
    {
        image = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerTracker.Door[KeyLocation] == 1)
        {
            // Color is a struct; edit a copy, then assign it back.
            Color couleur = image.color;
            couleur.a = 1;
            image.color = couleur;
        }
    }
}
