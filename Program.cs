// Plays Unity's part: builds the scene, calls Start, takes each step and prints what is on.
using System.Reflection;
using UnityEngine;

var spot = new GameObject();
var cam = new Camera { gameObject = spot };
var h = new hider { gameObject = spot, scr = new(), bhide = new(), bunhide = new(), cam_player = new(), self_player = new() };
h.ui_self = [new(), new()];
spot.components = [h, cam];
string[] names = ["hide button", "unhide button", "ui", "player", "player camera", "spot camera"];
// Start is private, so it is reached through Send's reflection, once, before any step runs.
Send(h, "Start");
foreach (var step in args)
{
    var parts = step.Split(':');
    // Each argument is "verb" or "verb:tag"; a bare verb gets tag "Player", so "enter:Enemy" sends
    // a non-Player collider.
    var col = new Collider { tag = parts.Length > 1 ? parts[1] : "Player" };
    switch (parts[0])
    {
        case "enter": Send(h, "OnTriggerEnter", col); break;
        case "exit": Send(h, "OnTriggerExit", col); break;
        // Seen and unseen drive the triggers of h.scr instead of h itself.
        case "seen": Send(h.scr, "OnTriggerEnter", col); break;
        case "unseen": Send(h.scr, "OnTriggerExit", col); break;
        case "hide": h.hide(); break;
        case "unhide": h.unhide(); break;
    }
    // Entries follow the order of names, since the filter pairs them by index i.
    bool[] on = [h.bhide.activeSelf, h.bunhide.activeSelf, h.ui_self[0].activeSelf, h.self_player.activeSelf, h.cam_player.activeSelf, cam.enabled];
    Console.WriteLine(step + ": " + string.Join(", ", names.Where((name, i) => on[i])));
}

// Only non-public instance methods are found; an unknown name leaves GetMethod returning null.
static void Send(object script, string method, params object[] arguments) =>
    script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, arguments);
