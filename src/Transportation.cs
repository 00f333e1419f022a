/*
 * When this object is left-clicked, moves Man1 to the whole-number point given by Tela_x, Tela_y
 * and Tela_z, but only if this object carries one of four tags. Hovering tints its material red,
 * and leaving restores the colour saved on entry.
 */
using UnityEngine;

public class Transportation : MonoBehaviour
{
    private Color startcolor;

    public GameObject Man1;

    public int Tela_x = 0;
    public int Tela_y = 0;
    public int Tela_z = 0;



    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            // The ray stops at the nearest collider, so another object in front of this one takes
            // the click and no move happens.
            if (Physics.Raycast(ray, out hit))
            {
                if (hit.collider.gameObject == gameObject)
                {
                    Transport();
                }
            }
        }
    }

    void OnMouseEnter()
    {
        startcolor = GetComponent<Renderer>().material.color;
        GetComponent<Renderer>().material.color = Color.red;
    }

    void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = startcolor;
    }

    /// <summary>
    /// An object whose tag is none of the four does nothing. Ints are widened to floats, so the
    /// destination is always on whole units.
    /// </summary>
    void Transport()
    {
        if (gameObject.tag== "Man1")
        {
            Man1.transform.position = new Vector3(Tela_x,Tela_y,Tela_z);
        }
        if (gameObject.tag == "Man2")
        {
            Man1.transform.position = new Vector3(Tela_x, Tela_y, Tela_z);
        }
        if (gameObject.tag == "Man3")
        {
            Man1.transform.position = new Vector3(Tela_x, Tela_y, Tela_z);
        }
        if (gameObject.tag == "Man4")
        {
            Man1.transform.position = new Vector3(Tela_x, Tela_y, Tela_z);
        }
    }

    
}
