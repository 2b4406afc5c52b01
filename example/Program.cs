// Does Unity's part: builds the scene, runs frames, sends clicks and physics messages.
using System;
using UnityEngine;

/// <summary>
/// Screen points passed to Frame as the click; the stub's GUI.Button reports a press when the point
/// falls inside that button's rect.
/// </summary>
public static class Program
{
    public static readonly Vector2 Tap = new(450, 225), StartButton = new(400, 225), ExitButton = new(400, 325);

    /// <summary>
    /// Returns 0 only when some handler has set Application.quitting by the end of the run, and 1
    /// otherwise.
    /// </summary>
    public static int Main()
    {
        Load();
        Frame(null);
        Frame(Tap);
        Send("Obstacle", "OnTriggerEnter");
        Send("Obstacle", "OnTriggerEnter");
        Frame(null);
        Send("Cloud", "OnBecameInvisible");
        Send("Camera", "OnMouseDown");
        Frame(new(20, 20));
        Die();
        Frame(StartButton);
        Frame(null);
        Frame(Tap);
        Die();
        Frame(ExitButton);
        return Application.quitting ? 0 : 1;
    }

    public static void Die()
    {
        // The Player is looked up before the message is sent, so Die needs a live Player: once it
        // is destroyed, Find gives null and GetComponent throws, which is why Die is only called
        // again after a reload.
        Send("Floor", "OnTriggerEnter", GameObject.Find("Player").GetComponent<Collider>());
        Frame(null);
    }

    public static void Send(string name, string message, object value = null)
    {
        Console.WriteLine(name + " <- " + message);
        // A name with no object in the scene makes Find return null and this call throw.
        GameObject.Find(name).SendMessage(message, value);
    }

    static void Broadcast(string message)
    {
        // Iterates a snapshot, because handlers may Instantiate or Destroy objects and so change
        // GameObject.all, which a foreach over the live list would reject.
        foreach (var g in GameObject.all.ToArray())
            g.SendMessage(message);
    }

    static AudioClip Clip(string name) => new() { name = name };

    public static void Load()
    {
        // Only the scene list and the two Application flags are reset; Time.time and
        // Time.timeScale keep their values across reloads.
        GameObject.all.Clear();
        Application.loading = Application.quitting = false;
        var player = new GameObject("Player", new ThirdPersonController { sound2 = Clip("jump"), sound3 = Clip("engine") }, new Rigidbody(), new AudioSource(), new Collider());
        new GameObject("Camera", new Camera(), new MoveCamera { myZ = -1 }, new ClickObject { sound = Clip("click") }, new AudioSource(), new StartGame());
        new GameObject("Score", new Counter(), new GUIText());
        new GameObject("GameOver", new GameOver { PlayerObject = player });
        new GameObject("Obstacle", new Charmover(), new ScorePlus()).transform.position = new(0, 8, 20);
        new GameObject("Cloud", new Charmoverup());
        new GameObject("Floor", new DeathColider { sound1 = Clip("death") }, new AudioSource());
        new GameObject("Sky", new ScrollTexture(), new Renderer());
        new GameObject("Sea", new AnimateMaterial { scrollSpeedU = 0.5f, amplitudeU = 0.2f }, new Renderer());
        new GameObject("Wall", new PullEffect { brick = new GameObject("Brick").transform });
        new GameObject("SoundBoard", new GUIButtonClick { sound1 = Clip("female scream"), sound2 = Clip("scream and die"), sound3 = Clip("screaming female"), sound4 = Clip("woman scream") }, new AudioSource());
        // Every object gets Awake before any gets Start, so a Start can rely on every other
        // object's Awake having run.
        Broadcast("Awake");
        Broadcast("Start");
    }

    public static void Frame(Vector2? click)
    {
        Input.click = click;
        // With timeScale 1 each frame advances time by 0.1; with timeScale 0 both deltaTime and
        // Time.time stand still.
        Time.deltaTime = 0.1f * Time.timeScale;
        Time.time += Time.deltaTime;
        Broadcast("Update");
        Broadcast("OnGUI");
        // The score text is read after Update and OnGUI, so it shows this frame's value.
        Console.WriteLine("Frame" + (click == null ? "" : ", click at " + click) + ": " + GameObject.Find("Score").GetComponent<GUIText>().text);
        // The reload waits until the frame's broadcasts have finished against the old scene; Load
        // then clears the flag.
        if (Application.loading)
            Load();
    }
}
