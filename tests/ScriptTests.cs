/*
 * xUnit tests that drive Transportation through the Unity stub. They set the static Input fields,
 * call script methods by name through SendMessage, and then check the man's position, the pad
 * colour or the console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ExampleDrivesEveryJob()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Runs the entry point of the assembly that holds MapSystem with an empty argument array,
        // and compares what it prints against the expected lines.
        typeof(MapSystem).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        Assert.Equal(@"Start: pad Color { r = 0, g = 0, b = 0, a = 0 }
Enter: pad Color { r = 1, g = 0, b = 0, a = 1 }
Click: Man1 Vector3 { x = 10, y = 0, z = 4 }, icon alpha 0
Key: icon alpha 1, labels ' 3' ' 2'
", output.ToString());
    }

    [Fact]
    public void ClickMovesMan1OnlyFromAnUnblockedPadWithAManTag()
    {
        // The stub raycast sorts colliders by z, so this blocker at z 1 comes before every pad at
        // z 5 and takes the click at x 5.
        new GameObject { transform = { position = new Vector3(5, 0, 1) } }.AddComponent<Collider>();
        Input.mouseButtonDown = true;
        foreach (var (tag, x, mouseX) in new[] { ("Man1", 1, 1), ("Man3", 3, 3), ("Man4", 4, 4), ("Man1", 5, 5), ("Man5", 6, 6), ("Man1", 7, 8) })
        {
            var pad = new GameObject { tag = tag, transform = { position = new Vector3(x, 0, 5) } };
            pad.AddComponent<Collider>();
            var travel = pad.AddComponent<Transportation>();
            (travel.Man1, travel.Tela_x) = (new GameObject(), 1);
            Input.mousePosition = new Vector3(mouseX, 0, 0);
            pad.SendMessage("Update");
            // Tela_x is 1, so a move puts Man1 at x 1. The pad at x 7 is clicked at x 8, more than
            // half a unit off, so nothing is hit.
            Assert.Equal(x < 5 ? 1 : 0, travel.Man1.transform.position.x);
        }
    }

    [Fact]
    public void PadGetsItsColourBackOnMouseExit()
    {
        var pad = new GameObject();
        var renderer = pad.AddComponent<Renderer>();
        pad.AddComponent<Transportation>();
        pad.SendMessage("OnMouseEnter");
        pad.SendMessage("OnMouseExit");
        // The Renderer starts with an all-zero colour, so after Enter and then Exit it must be
        // back at that default.
        Assert.Equal(default, renderer.material.color);
    }
}
