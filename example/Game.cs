// The start: plays the game's scripts on the Unity stand-in (stubs/UnityEngine). It does the
// engine's part: builds each level's objects in code, as its scene would, and turns the player's
// typed commands into clicks, the bike's speed, the score gate and crashes. After each command it
// prints what the frame drew.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Game
{
    static GameObject bike, gate;

    public static void Main()
    {
        Console.WriteLine(Start());
        string line;
        // Runs until standard input ends, when ReadLine gives null.
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(Run(line));
    }

    public static string Start()
    {
        Engine.Boot(Build);
        Step();
        return Show();
    }

    public static string Run(string line)
    {
        // Only spaces split words; a tab stays inside a word.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.FirstOrDefault();
        // A word that isn't a number becomes NaN, which fails every >= 0 check below, so such a
        // command is reported as unknown.
        float[] numbers = words.Skip(1).Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n : float.NaN).ToArray();
        // bike is set only while a ride level is loaded, so ride, pass and crash are refused on
        // the menu.
        bool riding = bike != null;
        if (command == "click" && words.Length == 2)
        {
            if (!Engine.Buttons.Contains(words[1])) return "no button " + words[1] + " on screen";
            // Cleared before each command, so Show lists only the pages this command opened.
            Engine.Opened.Clear();
            Engine.Click(words[1]);
            Step();
            if (!Engine.ClickTaken) return "the click on " + words[1] + " was not taken\n" + Show();
            // A taken click gets a second frame, and the printout shows what that frame drew.
            Step();
        }
        else if (command == "ride" && riding && numbers.Length == 2 && numbers.All(n => n >= 0))
        {
            Engine.Opened.Clear();
            // Speed is typed in km/h and set in metres per second along z: 90 km/h gives 25.
            bike.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, numbers[0] / 3.6f);
            Wait(numbers[1]);
        }
        else if (command == "wait" && numbers.Length == 1 && numbers[0] >= 0)
        {
            Engine.Opened.Clear();
            Wait(numbers[0]);
        }
        else if (command == "pass" && riding && words.Length == 1)
        {
            Engine.Opened.Clear();
            // Stands in for the bike entering the score gate's trigger.
            gate.SendMessage("OnTriggerEnter", bike.GetComponent<Collider>());
            Step();
        }
        else if (command == "crash" && riding && words.Length == 1)
        {
            Engine.Opened.Clear();
            bike.SendMessage("OnCollisionEnter", new Collision());
            Step();
        }
        else
            return "unknown command: " + line + " (click NAME, ride KMH SECONDS, wait SECONDS, pass, crash; the last three in a ride)";
        return Show();
    }

    static void Wait(float seconds)
    {
        // Sixty frames to the second: 0.5 s is 30 frames, and 1/120 s or less rounds to none.
        for (int frame = 0; frame < Math.Round(seconds * 60); frame++)
            Step();
    }

    // One frame; a level loaded at its end draws its first frame too.
    static void Step()
    {
        if (Engine.Frame())
            Engine.Frame();
    }

    static string Show()
    {
        var lines = new List<string> { "level " + Application.loadedLevel };
        foreach (GameObject o in Engine.Scene.Where(o => o.activeSelf))
        {
            string shown = "  " + o.name;
            if (o.transform.position.magnitude > 0)
                shown += " at " + o.transform.position;
            // Compared as printed text, so a rotation that rounds to identity at two decimals is
            // not shown as turned.
            if (o.transform.localRotation.ToString() != Quaternion.identity.ToString())
                shown += " turned " + o.transform.localRotation;
            lines.Add(shown);
        }
        lines.Add("labels: " + string.Join(" | ", Engine.Labels.Select(l => l.Trim())));
        lines.Add("buttons: " + string.Join(", ", Engine.Buttons));
        lines.AddRange(Engine.Opened.Select(url => "opened " + url));
        return string.Join("\n", lines);
    }

    static void Build(int level)
    {
        // Every load starts with no bike or gate; only Ride sets them.
        bike = gate = null;
        if (level == 0)
            Menu();
        else
            Ride(level);
    }

    static GameObject Make<T>(string name, bool active = true) where T : MonoBehaviour, new()
    {
        var o = new GameObject(name);
        // Set before the script is added, because AddComponent runs Awake only on an active
        // object, so hidden screens don't wake here.
        o.SetActive(active);
        o.AddComponent<T>();
        return o;
    }

    // Level 0: one object per screen, named after its script.
    static void Menu()
    {
        GameObject main = Make<Main_menu>("Main_menu"), mode = Make<Game_mode>("Game_mode");
        // Stage screens start hidden; Game_mode is given them to show.
        GameObject endless = Make<EndlessStages>("EndlessStages", false), timetrail = Make<TimetrailStages>("TimetrailStages", false), freeride = Make<FreerideStages>("FreerideStages", false);
        // exit has no script; it is only a screen to show.
        GameObject help = Make<Help>("Help"), more = Make<Moreapps>("Moreapps"), about = Make<About>("About"), exit = new GameObject("exit");
        Make<Best>("Best");

        var m = main.GetComponent<Main_menu>();
        m.Game_mode = mode; m.exit = exit; m.moreapps = more; m.help = help; m.about = about;
        var g = mode.GetComponent<Game_mode>();
        g.Main_menu = main; g.EndlessStages = endless; g.TimetrailStages = timetrail; g.FreerideStages = freeride;
        help.GetComponent<Help>().Menu = main;
        more.GetComponent<Moreapps>().Menu = main;
        about.GetComponent<About>().Menu = main;

        var e = endless.GetComponent<EndlessStages>();
        e.Game_mode = mode;
        e.ForestTrafic = Make<EF_Traffic>("EF_Traffic", false); e.DesertTrafic = Make<ED_Traffic>("ED_Traffic", false);
        e.WinterTrafic = Make<EW_Traffic>("EW_Traffic", false); e.cityTrafic = Make<EC_Traffic>("EC_Traffic", false);
        var t = timetrail.GetComponent<TimetrailStages>();
        t.Game_mode = mode;
        t.ForestTrafic = Make<TF_Traffic>("TF_Traffic", false); t.DesertTrafic = Make<TD_Traffic>("TD_Traffic", false);
        t.WinterTrafic = Make<TW_Traffic>("TW_Traffic", false); t.cityTrafic = Make<TC_Trafic>("TC_Trafic", false);
        var f = freeride.GetComponent<FreerideStages>();
        f.Game_mode = mode;
        f.ForestTrafic = Make<FF_Traffic>("FF_Traffic", false); f.DesertTrafic = Make<FD_Traffic>("FD_Traffic", false);
        f.WinterTrafic = Make<FW_Traffic>("FW_Traffic", false); f.cityTrafic = Make<FC_Trafic>("FC_Trafic", false);
    }

    // Levels 1 to 24: the bike with its overlays, the traffic, a score gate and a rear mirror.
    static void Ride(int level)
    {
        // Levels 17 to 24 are free rides, with their own overlay and game-over screen.
        bool free = level >= 17;
        bike = new GameObject("bike");
        // Added ahead of the overlay, whose Awake runs inside AddComponent, so these exist by
        // then.
        bike.AddComponent<Rigidbody>();
        bike.AddComponent<Collider>();
        BikeGUI gui = free ? bike.AddComponent<BikeGUI_freeride>() : bike.AddComponent<BikeGUI>();
        gui.pause_menu = Make<Pause_menu>("Pause_menu", false);
        gui.game_over = free ? Make<game_over_freeride>("game_over_freeride", false) : Make<game_over>("game_over", false);

        var traffic = Make<vehiclescontroler>("vehiclescontroler").GetComponent<vehiclescontroler>();
        traffic.vehicleSpeed = 0.5f;
        // Seven cars on alternating lanes, x -2 and 2, at z 20, 40 and on up to 140.
        for (int i = 1; i <= 7; i++)
        {
            var vehicle = new GameObject("vehicle" + i);
            vehicle.transform.position = new Vector3(i % 2 == 0 ? 2 : -2, 0, 20 * i);
            // Fills the public fields vehicle1 to vehicle7 by name; GetField gives null for a
            // missing one and SetValue then throws.
            typeof(vehiclescontroler).GetField("vehicle" + i).SetValue(traffic, vehicle.transform);
        }
        var lone = Make<vehiclescontroler1>("vehiclescontroler1");
        lone.transform.position = new Vector3(2, 0, 30);
        lone.GetComponent<vehiclescontroler1>().vehicleSpeed = 0.3f;

        gate = Make<score_add>("score_add");
        // 50 ahead of the bike, which starts at the origin.
        gate.transform.position = new Vector3(0, 0, 50);
        gate.GetComponent<score_add>().popup = new GameObject("popup");

        var mirror = Make<RearLookAt>("RearLookAt");
        mirror.transform.position = new Vector3(0, 0, -2);
        mirror.GetComponent<RearLookAt>().target = bike.transform;
    }
}
