using UnityEngine;

public class MovePipe : MonoBehaviour
{
    public float moveSpeed = 5;
    private GameObject UIManager;
    private UIManagerScript scoreManager;
    // score stuff
    private GameObject bird;
    public float maxHeight;
    public float minHeight;
    public float maxDistance;
    public bool passed = false;
    public float passingConstant;
    

    // Start is called before the first frame update
    void Start()
    {

        UIManager = GameObject.Find("UI Manager");
        bird = GameObject.Find("Bird");
        scoreManager = UIManager.GetComponent<UIManagerScript>();
        // The random height offset is applied once at spawn, so the gap stays level while moving.
        transform.position = transform.position + Vector3.up * Random.Range(maxHeight, minHeight);

    }

    // Update is called once per frame
    void Update()
    {

        // determines whether the pipe has been passed by the bird, thus adding a score
        if (!passed && transform.position.x < bird.transform.position.x + passingConstant)
        {
            // Set before scoring so each pipe adds one point at most; with the bird at x 0 and
            // passingConstant 1, it scores once the pipe's x is below 1.
            passed = true;
            scoreManager.addScore();
        }

        // Pipes left of maxDistance are removed.
        if (transform.position.x < maxDistance)
        {
            Debug.Log("pipe deleted");
            Destroy(gameObject);
        }

        transform.position = transform.position + Vector3.left * moveSpeed * Time.deltaTime;

    }
}
