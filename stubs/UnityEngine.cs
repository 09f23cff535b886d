// Stand-in for the Unity engine: only what Carpisma and the example call.
using System.Collections.Generic;
namespace UnityEngine;
public class MonoBehaviour
{
}
public class GameObject
{
    public bool activeSelf;
    public GameObject gameObject => this;
    public void SetActive(bool value) => activeSelf = value;
}
public class Collider
{
    public string tag;
}
public enum KeyCode
{
    Escape = 27
}
public static class Input
{
    public static KeyCode down;
    public static bool GetKeyDown(KeyCode key) => key == down;
}
public static class Application
{
    public static string level;
    public static bool quit;
    /// <summary>
    /// This stub only records the name, unlike Unity, which loads the named scene.
    /// </summary>
    public static void LoadLevel(string name) => level = name;
    public static void Quit() => quit = true;
}
public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}
