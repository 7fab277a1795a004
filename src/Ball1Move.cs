/*
 * Gives other scripts a static way to push this object's Rigidbody2D upward.
 */
using UnityEngine;

public class Ball1Move : MonoBehaviour
{
    public static Rigidbody2D rb;

    // Use this for initialization
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

   

    /// <summary>
    /// rb is null until Start has run, so an earlier call throws.
    /// </summary>
    public static void DoJump(float jumpforce)
    {
        rb.AddForce(Vector2.up * jumpforce);
        
    }
}
