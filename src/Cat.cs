/*
 * Exposes this object's Rigidbody2D as a static so CenterBall2 can push it up through DoJump. rb
 * stays null until Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

    public class Cat : MonoBehaviour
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
