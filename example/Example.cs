// Plays the engine's part: builds the scene, holds the named keys, runs frames, prints the outcome.
using System;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        var (movement, camera) = Run(50, args);
        Console.WriteLine($"Player {movement.transform.position}\nCamera {camera.transform.position}\n"
            + string.Join("\n", movement.animator.values));
    }

    /// <summary>
    /// Builds a player carrying movement and an animator, plus a camera aimed at that player, then
    /// runs the given number of frames with the keys held the whole time.
    /// </summary>
    public static (PlayerMovement, GameObject) Run(int frames, params string[] keys)
    {
        var player = new GameObject();
        var movement = player.AddComponent<PlayerMovement>();
        movement.animator = player.AddComponent<Animator>();
        var camera = new GameObject();
        camera.AddComponent<followPlayer>().player = player;
        // The keys go into a set, so a key named twice counts once.
        Input.heldKeys = new(keys);
        for (int frame = 0; frame < frames; frame++)
        {
            // FixedUpdate comes before Update in each frame, and the camera updates last, after
            // the player has moved.
            player.SendMessage("FixedUpdate");
            player.SendMessage("Update");
            camera.SendMessage("Update");
        }
        return (movement, camera);
    }
}
