// Does the Unity engine's part: lays out a scene, runs and prints a frame per input line.
using UnityEngine;

// Screen size comes from the first two arguments, defaulting to 1080 by 1920.
Screen.width = args.Length > 0 ? int.Parse(args[0]) : 1080;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 1920;
var scene = Scene();
// Stops when ReadLine gives null at end of input, or once Application.Quit has set quitCalled,
// after that frame has been printed.
for (int frame = 1; !Application.quitCalled && Console.ReadLine() is string line; frame++) {
	Frame(scene, line);
	Console.WriteLine($"{frame} level {Application.loadedLevelName ?? "none"}, muted {scene.GetComponent<AudioSource>().mute}, played {AudioSource.played}, drew {GUI.drawn}{(Application.quitCalled ? ", quit" : "")}");
}

public partial class Program {
	public static GameObject Scene() {
		var scene = new GameObject();
		scene.AddComponent<SplashScreenScript>();
		scene.AddComponent<AudioSource>();
		var sounds = scene.AddComponent<SoundEffectsHelper>();
		sounds.explosionSound = new("explosion");
		sounds.coinSound = new("coin");
		sounds.powerUpSound = new("powerup");
		scene.AddComponent<BackScript>().customSkin = new();
		return scene;
	}

	public static void Frame(GameObject scene, string line) {
		var sounds = SoundEffectsHelper.Instance;
		Input.keyDown = line == "escape" ? KeyCode.Escape : null;
		// For example, "click Quit" sets clicked to "Quit", so only the button drawn with that
		// text reports a press.
		GUI.clicked = line.StartsWith("click ") ? line[6..] : null;
		// Cleared before the sound commands below, so their clips appear in this frame's printout.
		GUI.drawn = AudioSource.played = "";
		if (line.StartsWith("level ")) LevelManager.levelStart = line == "level on";
		// Both "mute" and "unmute" end with mute: the first sets Mute and the second clears it.
		if (line.EndsWith("mute")) SoundEffectsHelper.Mute = line == "mute";
		if (line == "explosion") sounds.MakeExplosionSound();
		if (line == "coin") sounds.MakeCoinSound();
		if (line == "powerup") sounds.MakePowerUpSound();
		scene.SendMessage("Update");
		scene.SendMessage("OnGUI");
	}
}
