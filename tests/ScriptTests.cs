/*
 * Drives single scripts made by Program.Script through the stub engine, sending Start, Update and
 * other messages by hand. It checks which objects show, the timer texts, the scene name, the time
 * scale and the clips played. Time, SceneManager and Application hold static state, so the
 * constructor resets the time fields before each test. The active scene, the frame rate and
 * Program's scene list carry over between tests.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Program;

public class ScriptTests
{
    // Each test starts with time running in frames of a second.
    public ScriptTests() => Time.unscaledDeltaTime = Time.timeScale = 1;

    /// <summary>
    /// Sending through the script's object reaches every MonoBehaviour on that object, once per
    /// count.
    /// </summary>
    static void Send(Component script, string message, int times = 1)
    {
        for (int i = 0; i < times; i++) script.gameObject.SendMessage(message);
    }

    /// <summary>
    /// Joins the names of the active objects in the given order. If none is active, the result is
    /// "".
    /// </summary>
    static string Shown(params GameObject[] objects) => string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name));

    [Fact]
    public void ButtonsShowWhatStartHid()
    {
        var bubble = Script<Bubble_DVerryGood>();
        var loading = Script<Loading>();
        var menu = Script<MenuGame>();
        // Shown reports objects in this fixed order, so the expected strings depend on it.
        GameObject[] all = { bubble.BubbleVerry, loading.Loading_ss, menu.BottonNo, menu.GameBUB, menu.Games, menu.BottonNo_1, menu.BUB, menu.Thatright };
        Send(bubble, "Start");
        Send(loading, "Start");
        Send(menu, "Start");
        Assert.Equal("GameBUB", Shown(all));
        menu.NO_();
        Assert.Equal("BottonNo GameBUB", Shown(all));
        bubble.Bubble_DDVerryGood();
        loading.Loading_Loading();
        menu.GameLoad();
        // Assert.Equal compares the sequences element by element, so this passes only if every
        // object is active.
        Assert.Equal(all, all.Where(o => o.activeSelf));
    }

    [Fact]
    public void ControlAnimatorPlaysItsClipOnEachClickAndShowsTheWing()
    {
        var animator = Script<ControlAnimator>();
        var source = animator.gameObject.AddComponent<AudioSource>();
        source.clip = new AudioClip();
        Send(animator, "Start");
        Assert.Equal("", Shown(animator.Wing));
        Send(animator, "OnMouseDown", 2);
        // The test expects two clicks to play the source's own clip twice.
        Assert.Equal(("Wing", 2), (Shown(animator.Wing), source.played.Count(clip => clip == source.clip)));
    }

    [Fact]
    public void MenuLoadingCountsDownToGameOver()
    {
        var timer = Script<MenuLoading>();
        // Each Update is one second here. The test expects 4.6 to show as "05", four Updates to
        // leave 0.6 shown as "01", and three more to end at "00" with GameOverText shown and
        // timeScale 0.
        timer.timeLeft = 4.6f;
        Send(timer, "Awake");
        Send(timer, "Start");
        Assert.Equal((60, SleepTimeout.NeverSleep, "05"), (Application.targetFrameRate, Screen.sleepTimeout, timer.timeText.text));
        Send(timer, "Update", 4);
        Assert.Equal("01", timer.timeText.text);
        Send(timer, "Update", 3);
        Assert.Equal(("00", "GameOverText", 0f), (timer.timeText.text, Shown(timer.GameOverText), Time.timeScale));
        // With timeText null, Start is still expected to show GameOverText.
        var untexted = Script<MenuLoading>();
        untexted.timeText = null;
        Send(untexted, "Start");
        Assert.Equal("GameOverText", Shown(untexted.GameOverText));
    }

    [Fact]
    public void MenuLoadingEXLoadsStartPlayAtZero()
    {
        var timer = Script<MenuLoadingEX>();
        // Two one-second Updates reach zero. The test expects StartPlay to be loaded while
        // timeScale stays at 1.
        timer.timeLeft = 2;
        Send(timer, "Start");
        Send(timer, "Update", 2);
        Assert.Equal(("00", "StartPlay", 1f), (timer.timeText.text, SceneManager.GetActiveScene().name, Time.timeScale));
    }

    [Fact]
    public void OnGuiShowsEachSlideInTurnAndKeepsTheLast()
    {
        var show = Script<onGui>();
        var image = show.gameObject.AddComponent<RawImage>();
        for (int i = 0; i < show.slides.Length; i++) show.slides[i] = new Texture2D();
        // With one-second frames, two Updates are expected to move to slide 1. Thirty more are
        // expected to stop at slides[8], which the test name calls the last.
        show.changeTime = 1;
        Send(show, "Start");
        Assert.Equal((new Vector3(0.5f, 0.5f, 0), show.slides[0]), (show.transform.position, image.texture));
        Send(show, "Update", 2);
        Assert.Same(show.slides[1], image.texture);
        Send(show, "Update", 30);
        Assert.Same(show.slides[8], image.texture);
    }
}
