/*
 * Runs a countdown from timeLeft seconds and shows it as a two-digit number. At zero it shows the
 * game-over object and freezes game time. Update subtracts frame time and calls UpdateTime, which
 * refreshes the text and checks for the end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class MenuLoading : MonoBehaviour
{
    public Text timeText;
    public GameObject GameOverText;
    public float timeLeft;

    void Start()
    {
        GameOverText.SetActive(false);
        // Sets the starting label and ends the game at once if timeLeft begins at zero or less.
        UpdateTime();
    }

    public void UpdateTime()
    {
        if (timeText)
        {
            // The "00" format rounds to whole seconds with two digits, e.g. 9.6 shows "10" and 4.2
            // shows "04".
            timeText.text = timeLeft.ToString("00");
        }
        if (timeLeft <= 0)
        {
            GameOver();
        }
    }


    void Awake()
    {
        Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void ExecuteRestartLevel()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    IEnumerator GameOver(float delay)
    {
        yield return new WaitForSeconds(delay);
    }

    void Update()
    {
        // Counting stops once timeLeft is at or below zero, so GameOver is not called again on
        // later frames.
        if (timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
            UpdateTime();
        }
    }

    public void GameOver()
    {
        GameOverText.SetActive(true);
        Time.timeScale = 0;
    }

}
