// Plays Unity's part for one scene of the seven scripts, and prints what shows.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Every object that Add makes, in creation order; Main sends each message down this list, so a
    /// script created earlier gets it first.
    /// </summary>
    static readonly List<GameObject> scene = new();

    static GameObject Add(string name) { scene.Add(new GameObject(name)); return scene.Last(); }

    // A script on its own object, a new GameObject or Text in each such field, as from the inspector.
    public static T Script<T>() where T : MonoBehaviour, new()
    {
        // The script's own object is named after its type, so Script<Loading>() gives an object
        // named "Loading" in the printed list.
        var script = Add(typeof(T).Name).AddComponent<T>();
        // GetFields with no flags returns public fields only. A GameObject field gets a new scene
        // object named after the field. A Text field goes onto the script's own object, so it adds
        // no name to the output.
        foreach (var field in typeof(T).GetFields())
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, Add(field.Name));
            else if (field.FieldType == typeof(Text)) field.SetValue(script, script.gameObject.AddComponent<Text>());
        return script;
    }

    static void Main(string[] args)
    {
        // Argument 0 sets MenuLoading's time, 1 sets MenuLoadingEX's time and 2 sets the slide
        // change time. A missing argument falls back to the given default, and a non-number makes
        // float.Parse throw.
        float Arg(int i, float value) => args.Length > i ? float.Parse(args[i]) : value;
        Script<Bubble_DVerryGood>();
        Script<Loading>();
        Script<MenuGame>();
        var source = Script<ControlAnimator>().gameObject.AddComponent<AudioSource>();
        source.clip = new AudioClip();
        var timer = Script<MenuLoading>();
        timer.timeLeft = Arg(0, 5);
        var timerEX = Script<MenuLoadingEX>();
        timerEX.timeLeft = Arg(1, 10);
        var show = Script<onGui>();
        var image = show.gameObject.AddComponent<RawImage>();
        show.changeTime = Arg(2, 2);
        for (int i = 0; i < show.slides.Length; i++) show.slides[i] = new Texture2D { name = "slide" + i };

        scene.ForEach(o => o.SendMessage("Awake"));
        // This is read after Awake, so any frame rate set there is used. While targetFrameRate is
        // 0 this is infinity, but the frame loop then runs no frames.
        Time.unscaledDeltaTime = 1f / Application.targetFrameRate;
        // The first pass acts as if "Start" were typed. The loop ends when input ends.
        for (string line = "Start"; line != null; line = Console.ReadLine()?.Trim())
        {
            // A word such as "NO_" is sent to every object, and TryParse leaves seconds at 0, so
            // no frames run. A number is never sent: "1.5" at 60 frames a second runs 90 Updates.
            if (!float.TryParse(line, out float seconds)) scene.ForEach(o => o.SendMessage(line));
            for (int frame = 0; frame < seconds * Application.targetFrameRate; frame++)
                scene.ForEach(o => o.SendMessage("Update"));
            Console.WriteLine($"shows: {string.Join(" ", scene.Where(o => o.activeSelf).Select(o => o.name))}\n  time: {timer.timeText.text}"
                + $"  timeEX: {timerEX.timeText.text}  slide: {image.texture.name}  clips played: {source.played.Count}"
                + $"  scene: {SceneManager.GetActiveScene().name}  timeScale: {Time.timeScale}");
        }
    }
}
