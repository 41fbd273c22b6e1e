/*
 * Hides the assigned object at start; calling Bubble_DDVerryGood makes it visible again.
 */
using UnityEngine;

public class Bubble_DVerryGood : MonoBehaviour
{
    public GameObject BubbleVerry;

    void Start()
    {
        BubbleVerry.SetActive(false);
    }

    public void Bubble_DDVerryGood()
    {
        BubbleVerry.SetActive(true);
    }
}
