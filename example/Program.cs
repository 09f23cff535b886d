/*
 * Drives a Carpisma from console input, one line per frame: a city name calls that method, Escape
 * presses the key, and any other line becomes a trigger tag. Update then runs and the score and
 * panel states are printed.
 */
using System;
using System.Reflection;
using UnityEngine;

class Program
{
    public static void Main()
    {
        Carpisma car = null;
        var panels = new GameObject[6];
        var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        // Includes non-public instance methods so private handlers such as Start can be invoked.
        void Call(string name, params object[] args) => car.GetType().GetMethod(name, flags).Invoke(car, args);
        while (!Application.quit && Console.ReadLine() is string line)
        {
            if (car == null || Application.level != null)
            {
                // Cleared so that a loaded level rebuilds the object once, not on every later
                // line.
                Application.level = null;
                car = new Carpisma { DisplayScore = new() };
                for (int i = 0; i < 6; i++)
                {
                    car.GetType().GetField("Panel" + (i + 1)).SetValue(car, panels[i] = new());
                }
                Call("Start");
            }
            Input.down = line == "Escape" ? KeyCode.Escape : 0;
            if (line is "Navcity" or "HarwCity" or "SetaCity")
            {
                Call(line);
            }
            else if (line != "Escape")
            {
                Call("OnTriggerEnter", new Collider { tag = line });
            }
            Call("Update");
            // Panels print as six digits in order Panel1 to Panel6, with 1 for active and 0 for
            // inactive.
            Console.WriteLine($"score {car.DisplayScore.text}, panels {string.Concat(Array.ConvertAll(panels, p => p.activeSelf ? 1 : 0))}");
        }
    }
}
