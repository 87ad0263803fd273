/*
 * Moves the object back and forth along each enabled axis at vitesse units per second, between its
 * start coordinate and start plus that axis's move distance. Each axis has its own direction flag
 * (axx, axy, axz: 0 forward, 1 back) and its own tracked coordinate. All three coordinates are
 * written to the position together at the end of Update.
 */
using UnityEngine;

public class avancerec : MonoBehaviour
{
    public bool axeX;
    public bool axeY;
    public bool axeZ;
    public float axeXmove;
    public float axeYmove;
    public float axeZmove;
    private float axeXp;
    private float axeYp;
    private float axeZp;
    public float vitesse = 2;
    private float axeXdepart;
    private float axeYdepart;
    private float axeZdepart;

    /// <summary>
    /// The position is rebuilt from these every frame, so a disabled axis is held at its start
    /// value even if something else moves it.
    /// </summary>
    private float axeXnow;
    private float axeYnow;
    private float axeZnow;

    private int axx;
    private int axy;
    private int axz;
    // Use this for initialization
    void Start () {
        axeXdepart = transform.position.x;
        axeYdepart = transform.position.y;
        axeZdepart = transform.position.z;

        axeXnow = axeXdepart;
        axeYnow = axeYdepart;
        axeZnow = axeZdepart;
    }

    // Update is called once per frame
    void Update () {

        if (axeX == true)
        {
            // Checks read the position written last frame, so the object can pass the end by up to
            // one step before turning back. For example, vitesse 2 with 0.02 s frames gives steps
            // of 0.04.
            if (transform.position.x < axeXdepart + axeXmove && axx == 0)
            {
                axeXnow = axeXnow + Time.deltaTime * vitesse;

            }
            if (transform.position.x >= axeXdepart + axeXmove)
            {
                axx = 1;
            }
            // Reversal takes effect in the same frame the end is reached. The direction goes back
            // to forward only once the position falls below the start value.
            if (axx == 1)
            {
                axeXnow = axeXnow - Time.deltaTime * vitesse;

            }
            if (transform.position.x < axeXdepart)
            {
                axx = 0;
            }
        }

        if (axeY == true)
        {
            if (transform.position.y < axeYdepart + axeYmove && axy == 0)
            {
                axeYnow = axeYnow + Time.deltaTime * vitesse;

            }
            if (transform.position.y >= axeYdepart + axeYmove)
            {
                axy = 1;
            }
            if (axy == 1)
            {
                axeYnow = axeYnow - Time.deltaTime * vitesse;

            }
            if (transform.position.y < axeYdepart)
            {
                axy = 0;
            }
        }

        if (axeZ == true)
        {
            if (transform.position.z < axeZdepart + axeZmove && axz == 0)
            {
                axeZnow = axeZnow + Time.deltaTime * vitesse;

            }
            if (transform.position.z >= axeZdepart + axeZmove)
            {
                axz = 1;
            }
            if (axz == 1)
            {
                axeZnow = axeZnow - Time.deltaTime * vitesse;

            }
            if (transform.position.z < axeZdepart)
            {
                axz = 0;
            }
        }
        transform.position = new Vector3(axeXnow, axeYnow, axeZnow);
    }
}
