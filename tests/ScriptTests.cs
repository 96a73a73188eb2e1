/*
 * Runs the example loop with chosen held keys and checks the player's position, the animator's
 * values and the camera's position against expected results.
 */
using UnityEngine;
using Xunit;

// Keys read in a frame's Update move the player from the next fixed step on.
public class ScriptTests
{
    [Fact]
    public void HeldKeysMoveThePlayerEachFixedStep()
    {
        var (movement, _) = Example.Run(3, "down", "left");
        // Three frames give two moving fixed steps, each moving moveSpeed times 0.02 along both
        // axes, negative for down and left.
        float moved = 2 * movement.moveSpeed * Time.deltaTime;
        Assert.Equal(new(-moved, -moved, 0), movement.transform.position);
    }

    [Fact]
    public void AnimatorHoldsWhatTheKeysMade()
    {
        var (movement, _) = Example.Run(2, "down", "right");
        // The expected string fixes both the values and the order in which the keys were first
        // set.
        Assert.Equal("[Move Right, True] [Move Left, False] [Move Up, False] [Move Down, True] [isMoving, True] [Direction, 3]",
            string.Join(" ", movement.animator.values));
    }

    [Fact]
    public void CameraStaysOnThePlayer()
    {
        var (movement, camera) = Example.Run(3, "up");
        // The camera is expected at the player's position, with z = -1.
        Assert.Equal(movement.transform.position with { z = -1 }, camera.transform.position);
    }

    [Fact]
    public void OppositeKeysCancel()
    {
        var (movement, _) = Example.Run(3, "up", "down", "left", "right");
        Assert.Equal(new(0, 0, 0), movement.transform.position);
        // With all four keys held, isMoving is expected false as well.
        Assert.Equal(false, movement.animator.values["isMoving"]);
    }
}
