/*
 * Counts timeLeft down each frame and shows whole seconds in timeText. When the countdown reaches
 * zero it loads the StartPlay scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class MenuLoadingEX : MonoBehaviour
{
    public Text timeText;
    public float timeLeft;
    AudioClip audio;
    AudioSource audioSource;

    void Start()
    {
        UpdateTime();
    }

    public void UpdateTime()
    {
        if (timeText)
        {
            timeText.text = timeLeft.ToString("00");
        }
        // Reached on the frame timeLeft crosses zero, or in Start if it begins there.
        if (timeLeft <= 0)
        {
            GameWin();
        }
    }

    void Update()
    {
        if (timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
            UpdateTime();
        }
    }
    public void GameWin()
    {
        // Time runs in the loaded scene.
        SceneManager.LoadScene("StartPlay");
        // Time.timeScale is global and outlives scene loads, so this undoes the zero MenuLoading
        // sets on game over.
        Time.timeScale = 1;
    }
}
