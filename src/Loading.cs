/*
 * Keeps Loading_ss hidden when the scene starts until Loading_Loading is called to show it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour
{
    public GameObject Loading_ss;

    void Start()
    {
        Loading_ss.SetActive(false);
    }

    public void Loading_Loading()
    {
        Loading_ss.SetActive(true);
    }

    void Update()
    {
    }
}
