/*
 * Moves the bird: Space sets an upward velocity, while a collision or leaving the camera view
 * calls the UI manager's game over, and Escape pauses. Each of these clears alive, which stops
 * later jumps and pauses.
 */
using UnityEngine;

public class birdScript : MonoBehaviour
{
    public Rigidbody2D birdBody;
    public float jumpMultiplier = 7;

    // death stuff
    public bool alive = true;
    public UIManagerScript manager;

    // Start is called before the first frame update
    void Start()
    {

        manager = GameObject.Find("UI Manager").GetComponent<UIManagerScript>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space) && alive)
        {
            // Sets the velocity outright, so every jump is the same whatever the fall speed.
            birdBody.velocity = Vector2.up * jumpMultiplier;

        }

        if (Input.GetKeyDown(KeyCode.Escape) && alive)
        {
            manager.pauseGame();
            alive = false;

        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        manager.gameOver();
        alive = false;

    }

    void OnBecameInvisible()
    {
        manager.gameOver();
        alive = false;
    }
}
