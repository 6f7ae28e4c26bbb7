using UnityEngine;

public class IntroTextScript : MonoBehaviour
{
    public float closeIntroTime = 2;
    private float startTimer;
    public RectTransform rectTransform;
    public float moveSpeed;
    public float maxDistance;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Waits closeIntroTime seconds, then slides left each frame until x drops below
        // maxDistance.
        if (startTimer > closeIntroTime) 
        {
            if(rectTransform.position.x < maxDistance)
            {
                // Destroy runs at frame end, so the move below still happens once.
                Destroy(gameObject);
            }

            rectTransform.position = rectTransform.position + moveSpeed * Time.deltaTime * Vector3.left;
        }
        else
        {
            startTimer += Time.deltaTime;
        }
    }
}
