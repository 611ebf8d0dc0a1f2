// The start: the scenes' objects, woken and started, then the command line's presses.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Program {
    /// <summary>
    /// Set by Build and used by Do: menu words go to the UI object, and "pass" goes to the boost
    /// spawner.
    /// </summary>
    static GameObject ui, spawner;

    public static void Build() {
        var music = new GameObject("Music", "Music");
        // The Music object is tagged "Music", and its BaapKaPaisa is handed the AudioSource added
        // beside it.
        music.AddComponent<BaapKaPaisa>().source = music.AddComponent<AudioSource>();
        music.AddComponent<AudioDont>();
        new GameObject("ChangeMusic").AddComponent<ChangeMusic>();
        ui = new GameObject("UI");
        var awakening = ui.AddComponent<Awakening>();
        awakening.hath = new GameObject("Hath");
        awakening.startPanel = new GameObject("StartPanel");
        ui.AddComponent<ExitScript>().ExitPanel = new GameObject("ExitPanel");
        ui.AddComponent<GameStateChange>();
        ui.AddComponent<ExitShop>();
        new GameObject("StartSound");
        new GameObject("Player", "Player").AddComponent<YounusMovement>();
        spawner = new GameObject("BoostSpawner");
        var boosts = spawner.AddComponent<BoostSpawner>();
        boosts.boost = new GameObject("Boost");
        boosts.boostPoint = new GameObject("BoostPoint");
        new GameObject("Flash").AddComponent<DestroyMe>();
        // Every object gets Awake before any object gets Start. The list is copied before each
        // round, so an object made during Awake gets only Start, and one made during Start gets
        // neither.
        foreach (var message in new[] { "Awake", "Start" })
            foreach (var g in GameObject.all.ToList()) g.SendMessage(message);
    }

    /// <summary>
    /// A word outside the table maps to the empty name, which matches no method, so nothing
    /// happens.
    /// </summary>
    public static void Do(string word) {
        // Advances the clock by one second times the time scale, so at scale 0 no waiting
        // coroutine gets any closer to its time.
        if (word == "wait") Time.Step(1);
        else if (word == "pass") spawner.SendMessage("OnTriggerEnter2D", new Collider2D());
        else ui.SendMessage(word switch {
            "start" => "OnClickStart", "play" => "OnPlayClick", "shop" => "OnExitClick", "rate" => "OnRateClick",
            "more" => "OnMoreGames", "no" => "OnNoClick", "yes" => "OnYesClick", _ => "" });
    }

    public static void Main(string[] args) {
        Build();
        foreach (var word in args) {
            Do(word);
            System.Console.WriteLine($"{word}: time scale {Time.timeScale}, scene {SceneManager.loadedScene}, url {Application.openedURL}, quit {Application.quitAsked}: "
                + string.Join(" ", GameObject.all.Select(g => g.active ? g.name : g.name + "(hidden)")));
        }
    }
}
