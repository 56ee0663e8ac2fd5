// The start: does the engine's part and prints what is active.
using System.Reflection;
using UnityEngine;

GameObject scripts = null;
foreach (string word in args)
{
    // Only an Escape word counts as the held key, and only during its own step; every other word
    // releases it.
    Input.Held = word == "Escape" ? KeyCode.Escape : 0;
    // The first word always names the scene, and the object Load returns takes every later word,
    // while Win activates it instead.
    if (!scripts)
    {
        scripts = Load(word);
    }
    else if (word == "Win")
    {
        scripts.SetActive(true);
    }
    else
    {
        // Escape is sent as Update, where scripts poll the held key; any other word is called as a
        // method name.
        scripts.SendMessage(word == "Escape" ? "Update" : word);
    }
    Console.WriteLine(word + ": " + string.Join(" ", GameObject.All.Where(o => o.activeSelf).Select(o => o.name)));
}

static GameObject Load(string sceneName)
{
    UnityEngine.SceneManagement.SceneManager.LoadScene(sceneName);
    if (sceneName != "MainMenu")
    {
        new GameObject("Shoot");
        new GameObject("GameManager").AddComponent<SS_GameManager>();
        new GameObject("AdManager").AddComponent<AdManager>();
        GameObject panel = new("LevelComplete");
        panel.SetActive(false);
        panel.AddComponent<SS_LevelComplete>();
        return panel;
    }
    GameObject menu = new("Menu");
    SS_MainMenu script = menu.AddComponent<SS_MainMenu>();
    // Gives each private field of the menu script a new object named after that field, so the
    // output shows which of them the script toggles.
    foreach (FieldInfo field in typeof(SS_MainMenu).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
    {
        field.SetValue(script, new GameObject(field.Name));
    }
    menu.SendMessage("Awake");
    menu.SendMessage("Start");
    return menu;
}
