using UnityEngine;

public class PipeSpawning : MonoBehaviour
{
    public GameObject pipe;
    public float spawnRate = 2;
    public float timer;
    // Start is called before the first frame update
    void Start()
    {
     

    }

    // Update is called once per frame
    void Update()
    {

        if(timer < spawnRate)
        {
            timer = timer + Time.deltaTime;
        }
        else
        {
            Instantiate(pipe, transform.position, transform.rotation);
            // Reset to zero, so leftover time is dropped and spacing runs slightly over spawnRate.
            timer = 0;
        }

    }
}
