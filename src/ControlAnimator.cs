/*
 * Hides Wing at start; a mouse click on this object's collider plays the AudioSource clip once and
 * shows Wing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ControlAnimator : MonoBehaviour
{
    AudioSource audioSource;

    public GameObject Wing;

    void Start()
    {
        // Expects an AudioSource on this same object.
        audioSource = GetComponent<AudioSource>();
        Wing.SetActive(false);
    }

    private void OnMouseDown()
    {
        audioSource.PlayOneShot(audioSource.clip);
        Wing.SetActive(true);
    }
}
