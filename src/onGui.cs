using UnityEngine;
using UnityEngine.UI;

public class onGui : MonoBehaviour {

    int currentSlide = 0;
    public Texture2D[] slides = new Texture2D[9];
    public float changeTime = 10;
    float timeSinceLast = 1;

	// Use this for initialization
	void Start () {
        transform.position = new Vector3(0.5f, 0.5f, 0);
        transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        // Shows slide 0 at start; Update shows each later one in turn.
        GetComponent<RawImage>().texture = slides[currentSlide];
        currentSlide++;
	}

	// Update is called once per frame
	void Update () {
        // Stops once currentSlide equals slides.Length, one past the last valid index, since the
        // check runs before the increment.
        if (timeSinceLast > changeTime && currentSlide < slides.Length)
        {
            timeSinceLast = 0;
            GetComponent<RawImage>().texture = slides[currentSlide];
            currentSlide++;
        }

        timeSinceLast += Time.deltaTime;
	}

}
