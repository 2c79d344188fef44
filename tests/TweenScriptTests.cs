/*
 * Checks the sine-driven tween components by running them a few frames and comparing the transform
 * with a sine of Time.time or of the frame count. SinMove and PreloaderSinRotate swing around
 * their start values. SinRotate accumulates its own output, and sinScale treats its delta as a
 * percent.
 */
using System;
using UnityEngine;
using Xunit;

public class TweenScriptTests : PlayerLoopFixture
{
    [Fact]
    public void SinMoveSwingsAroundItsStartPosition()
    {
        var go = new GameObject("mover");
        go.transform.localPosition = new Vector3(1, 2, 3);
        var move = go.AddComponent<SinMove>();
        move.Distance_XYZ = new Vector3(2, 0, 0);
        PlayerLoop.RunFrames(3);
        // x is the start x of 1 plus Distance 2 times sin(Time.time); y keeps its start of 2.
        Assert.Equal(1 + 2 * Math.Sin(Time.time), go.transform.localPosition.x, 4);
        Assert.Equal(2, go.transform.localPosition.y, 4);
    }

    [Fact]
    public void PreloaderSinRotateTurnsAroundItsStartAngles()
    {
        var go = new GameObject("spinner");
        go.transform.localEulerAngles = new Vector3(0, 0, 10);
        var rotate = go.AddComponent<PreloaderSinRotate>();
        rotate.Distance_XYZ = new Vector3(0, 0, 30);
        PlayerLoop.RunFrames(6);
        Assert.Equal(10 + 30 * Math.Sin(Time.time), go.transform.localEulerAngles.z, 2);
        Assert.Equal(0, go.transform.localEulerAngles.x, 2);
    }

    [Fact]
    public void SinRotateFeedsBackOnItsQuaternionComponents()
    {
        var go = new GameObject("rotor");
        var rotate = go.AddComponent<SinRotate>();
        rotate.rotSpeed_X = 1;
        rotate.rotdAngle_X = 36;
        PlayerLoop.RunFrame();
        // With rotSpeed 1, the first frame gives sin(1)*36, and the quaternion x equals that over
        // 360.
        double first = Math.Sin(1) * 36 / 360;
        Assert.Equal(first, go.transform.localRotation.x, 5);
        PlayerLoop.RunFrame();
        // The second frame adds sin(2)*36 to the previous value, so the component builds on its
        // own last output, not on the start rotation.
        Assert.Equal((first + Math.Sin(2) * 36) / 360, go.transform.localRotation.x, 5);
    }

    [Fact]
    public void SinScalePulsesAroundItsStartScale()
    {
        var go = new GameObject("pulse");
        go.transform.localScale = new Vector3(2, 1, 1);
        var scale = go.AddComponent<sinScale>();
        scale.scaleSpeed_X = 0.5f;
        scale.scaleDelta_X = 10;
        PlayerLoop.RunFrame();
        // Speed 0.5 over one frame gives sin(0.5); delta 10 is divided by 100, so x becomes 2 +
        // sin(0.5)*0.1.
        Assert.Equal(2 + Math.Sin(0.5) * 10 / 100, go.transform.localScale.x, 5);
        Assert.Equal(1, go.transform.localScale.y, 5);
    }

}
