// One test a job, through the example's scene and frame loop.
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Program;

public class GameTests
{
    /// <summary>
    /// Captures everything written to Console so tests can check printed sounds and button labels.
    /// </summary>
    readonly StringWriter screen = new();
    string Shown => screen.ToString();
    static GameObject Find(string name) => GameObject.Find(name);
    static Vector2 Offset(string name) => Find(name).GetComponent<Renderer>().material.mainTextureOffset;
    static string Score => Find("Score").GetComponent<GUIText>().text;

    public GameTests()
    {
        // Each test starts from a fresh scene, but Time.time and Time.timeScale are static and are
        // not reset by Load, so they carry over from earlier tests.
        Console.SetOut(screen);
        Load();
    }

    [Fact]
    public void TapStartsThePausedGame()
    {
        Frame(null);
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("[Tap to start!]", Shown);
        // Emptied so the checks below see only what the tapped frame printed.
        screen.GetStringBuilder().Clear();
        Frame(Tap);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(new Vector3(0, 5, 0), Find("Player").GetComponent<Rigidbody>().velocity);
        Assert.Contains("Sound: jump", Shown);
        Assert.DoesNotContain("Tap", Shown);
    }

    [Fact]
    public void PassingAnObstacleScores()
    {
        Send("Obstacle", "OnTriggerEnter");
        Send("Obstacle", "OnTriggerEnter");
        Frame(null);
        Assert.Equal("Light Years: 2", Score);
        // A reload must bring the score back to zero on the next frame.
        Load();
        Frame(null);
        Assert.Equal("Light Years: 0", Score);
    }

    [Fact]
    public void FallingIntoTheFloorEndsTheGame()
    {
        var player = Find("Player");
        Send("Obstacle", "OnTriggerEnter");
        Die();
        // The reference is still held, but the stub's == treats a destroyed object as null.
        Assert.True(player == null);
        Assert.Contains("Sound: death", Shown);
        Assert.Contains("[Game Over Your Light Years: 1]", Shown);
        // A click away from both buttons must neither reload nor quit.
        Frame(new(700, 400));
        Assert.False(Application.loading || Application.quitting);
        Frame(StartButton);
        // Works only because the StartButton frame reloaded the scene with a new Player.
        Die();
        Frame(ExitButton);
        Assert.True(Application.quitting);
    }

    [Fact]
    public void ObstaclesComeBackRound()
    {
        var obstacle = Find("Obstacle").transform;
        obstacle.position = new(0, 8, -21);
        Send("Cloud", "OnBecameInvisible");
        Frame(null);
        Assert.Equal(20, obstacle.position.z);
        Assert.InRange(obstacle.position.y, 6, 9);
        var cloud = Find("Cloud").transform.position;
        Assert.Equal(Charmoverup.mover, cloud.z);
        Assert.InRange(cloud.y, 7.5f, 9);
    }

    [Fact]
    public void TexturesScrollWithTime()
    {
        Frame(Tap);
        Frame(null);
        // Read after the frames so the expected offsets use the same time the scripts saw.
        var t = Time.time;
        Assert.Equal(new Vector2(t * 2.5f, 0), Offset("Sky"));
        Assert.Equal(new Vector2(0.2f * MathF.Sin(0.5f * t), t * 0.25f), Offset("Sea"));
    }

    [Fact]
    public void ClicksMoveTheCameraAndPlaySounds()
    {
        Send("Camera", "OnMouseDown");
        Assert.Equal(new Vector3(0, 0, -1), Camera.main.transform.position);
        Frame(new(20, 20));
        Assert.Contains("Sound: click", Shown);
        Assert.Contains("Sound: female scream", Shown);
        Send("SoundBoard", "OnMouseDown");
        // Find gives null once the object has been removed from the scene list.
        Assert.Null(Find("SoundBoard"));
    }

    [Fact]
    public void TheWallIsFiveByFiveBricks()
    {
        var wall = Find("Wall").transform;
        // Bricks are found by their parent being the wall; position i%5, i/5 covers the grid, e.g.
        // i = 7 gives (2, 1, 0).
        var bricks = GameObject.all.FindAll(g => g.transform.parent == wall).ConvertAll(g => g.transform.position);
        Assert.Equal(25, bricks.Count);
        for (var i = 0; i < 25; i++)
            Assert.Contains(new Vector3(i % 5, i / 5, 0), bricks);
    }
}
