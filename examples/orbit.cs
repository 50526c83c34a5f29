/*
 * An example script: moves the player along a circle of radius 5 at height 2, one turn every 10 s.
 * The viewer compiles it when it loads it; it is not part of the program's build.
 */
using System;

/// <summary>
/// The engine finds UpdatePlayerPosition in whichever class declares it.
/// </summary>
public static class Orbit
{
    public static void UpdatePlayerPosition(double appTime, ref float x, ref float y, ref float z)
    {
        double angle = 2 * Math.PI * appTime / 10;
        x = (float)(5 * Math.Cos(angle));
        y = 2;
        z = (float)(5 * Math.Sin(angle));
    }
}
