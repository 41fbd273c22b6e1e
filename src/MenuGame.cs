/*
 * Controls which menu objects are visible. At start only GameBUB is shown. GameLoad reveals the
 * game objects and both buttons, while NO_ and NO_1 each show one button. None of the methods hide
 * anything after Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuGame : MonoBehaviour
{
    public GameObject Games;
    public GameObject BottonNo;
    public GameObject BottonNo_1;
    public GameObject BUB;
    public GameObject GameBUB;
    public GameObject Thatright;

    void Start()
    {
        Games.SetActive(false);
        BottonNo.SetActive(false);
        BottonNo_1.SetActive(false);
        BUB.SetActive(false);
        // GameBUB is the only object switched on here, and no method turns it off.
        GameBUB.SetActive(true);
        Thatright.SetActive(false);
    }

    public void GameLoad()
    {
        Games.SetActive(true);
        BottonNo.SetActive(true);
        BottonNo_1.SetActive(true);
        BUB.SetActive(true);
        Thatright.SetActive(true);
    }

    public void NO_()
    {
        BottonNo.SetActive(true);
    }

    public void NO_1()
    {
        BottonNo_1.SetActive(true);
    }

    void Update()
    {
    }
}
