/*
 * Works like Cat for another body: Start stores rb, and DoJump pushes it upward.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cat2 : MonoBehaviour
{

    public static Rigidbody2D rb;

    // Use this for initialization
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }



    public static void DoJump(float jumpForce)
    {

        rb.AddForce(Vector2.up * jumpForce);

    }



   
}
