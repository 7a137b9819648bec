// The start: does the engine's part for the download panel, then runs its jobs.
using UnityEngine;
using static System.Console;

var root = new GameObject ("DownloadPanel");
var window = new GameObject ("Window", root);
var hint = new GameObject ("Label", window).AddComponent<UILabel> ();
var slider = new GameObject ("Slider", window).AddComponent<UISlider> ();
var version = new GameObject ("Version", window).AddComponent<UILabel> ();
// The stub runs Awake and Start here at once, so the panel is made after its children exist.
var panel = root.AddComponent<DownloadPanel> ();
for (int i = 0; i < args.Length; i++) {
	// 1f forces float division: four args give 0.25, 0.5, 0.75, 1.
	panel.show (args[i], (i + 1f) / args.Length);
	WriteLine ($"{hint.text} {slider.value} {panel.isActive ()}");
}
panel.hide ();
WriteLine ($"{version.text} {panel.isActive ()}");
WriteLine (string.Join (" ", DebugManager.instance.logs));
// nLen starts at 5 so the print shows clear's effect.
var packet = new RecvPacket { nLen = 5, data = new byte[RecvPacket.MAX_LEN] };
packet.clear ();
WriteLine ($"{packet.nLen} {packet.data.Length}");
