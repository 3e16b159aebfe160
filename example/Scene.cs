// Example start: does the engine's part: builds the scene, then wakes and starts it.
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>
    /// Every object gets Awake before any gets Start, so statics set in Awake, such as
    /// SoundManager.Me and StartUp.Me, exist before any Start runs.
    /// </summary>
    public static DebugUI Load()
    {
        GameObject sound = new(), startUp = new(), ad = new(), debug = new();
        sound.AddComponent<SoundManager>().bgmSource = sound.AddComponent<AudioSource>();
        StartUp start = startUp.AddComponent<StartUp>();
        start.UI_UnLock = new();
        start.Player = new GameObject().AddComponent<Move>();
        // Two clips, so PlayerBgm accepts only level ids 0 and 1; any other id throws.
        start.LevelBgms = new AudioClip[] { new(), new() };
        ad.AddComponent<LmAd>();
        DebugUI debugUI = debug.AddComponent<DebugUI>();
        debugUI.txt = new();
        debugUI.btn_Close = new();
        debugUI.btn_Clear = new();
        foreach (string message in new[] { "Awake", "Start" })
            foreach (GameObject o in new[] { sound, startUp, start.UI_UnLock, start.Player.gameObject, ad, debug })
                o.SendMessage(message);
        // Callers get the DebugUI so they can reach its text and buttons directly.
        return debugUI;
    }

    static void Main()
    {
        Load();
        System.Console.WriteLine("An ad can play: " + LmAd.me.IsCanPlayAd());
    }
}
