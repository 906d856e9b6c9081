// Does the engine's part for src/LoadingScreen.cs.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs a LoadingScreen without the engine: for each numeric argument it sets scene progress, calls
/// LateUpdate by reflection and prints text, fill and colors. After an "edit" argument, progress
/// goes into the screen's private field instead of GameSettings.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        var fillText = new Text();
        var fillImage = new Image { children = new MonoBehaviour[] { fillText } };
        var baseText = new Text();
        var baseImage = new Image { children = new MonoBehaviour[] { baseText, fillImage } };
        // Child 0 is null; baseImage sits at index 1, with baseText at 0 and fillImage at 1
        // beneath it.
        var screen = new LoadingScreen { children = new MonoBehaviour[] { null, baseImage } };
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;

        Application.isPlaying = true;
        foreach (var arg in args)
        {
            if (arg == "edit")
            {
                Application.isPlaying = false;
                continue;
            }
            if (Application.isPlaying)
                GameSettings.sceneProgress = float.Parse(arg);
            else
                typeof(LoadingScreen).GetField("sceneProgress", flags).SetValue(screen, float.Parse(arg));

            typeof(LoadingScreen).GetMethod("LateUpdate", flags).Invoke(screen, null);
            Console.WriteLine($"{baseText.text}, fill {fillImage.fillAmount}, {fillText.fontSize}pt, {baseText.color} on {baseImage.color}, {fillText.color} on {fillImage.color}");
        }
    }
}
