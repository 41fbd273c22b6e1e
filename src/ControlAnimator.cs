using UnityEngine;
using UnityEngine.SceneManagement;

public class ControlAnimator : MonoBehaviour
{
    AudioSource ac;

    public GameObject Wing;

    void Start()
    {
        ac = GetComponent<AudioSource>();
        Wing.SetActive(false);
    }

    private void OnMouseDown()
    {
        // OnMouseDown needs a collider on this object; the clip plays each click without cutting
        // off earlier ones.
        ac.PlayOneShot(ac.clip);
        Wing.SetActive(true);
    }
}
