/*
 * Feeds scripted input lines through Program.Frame and checks the state the stub records. The
 * splash loads GameLevelC# on the 200th frame, and escape draws the exit overlay, whose buttons
 * resume or quit. Each sound line plays its clip. A second SoundEffectsHelper writes to standard
 * error but leaves Instance unchanged. The mute lines toggle the AudioSource.
 */
using UnityEngine;
using Xunit;

// One class: tests share static state.
public class JobTests {
	readonly GameObject scene = Program.Scene();

	public JobTests() {
		// Resets the static state shared by all tests, because each test builds a new scene but
		// the statics outlive it.
		BackScript.Back = LevelManager.levelStart = SoundEffectsHelper.Mute = Application.quitCalled = false;
		Application.loadedLevelName = null;
		Screen.width = 1080;
	}

	void Frames(params string[] lines) { foreach (var line in lines) Program.Frame(scene, line); }

	[Fact]
	public void Splash() {
		Frames(Enumerable.Repeat("", 199).ToArray());
		Assert.Null(Application.loadedLevelName);
		Frames("");
		Assert.Equal("GameLevelC#", Application.loadedLevelName);
	}

	[Fact]
	public void ExitOverlay() {
		Frames("escape");
		Assert.Equal("[ 60][Warning! 63][Do you want to exit? 60][Quit 63][Resume 63]", GUI.drawn);
		Frames("click Resume");
		Assert.False(BackScript.Back || Application.quitCalled);
		Frames("escape", "click Quit");
		Assert.True(!BackScript.Back && Application.quitCalled);
		Frames("escape", "escape", "level on", "escape");
		Assert.False(BackScript.Back);
	}

	[Fact]
	public void SoundEffects() {
		foreach (var clip in new[] { "explosion", "coin", "powerup" }) {
			Frames(clip);
			Assert.Equal($"[{clip}]", AudioSource.played);
		}
		var error = new StringWriter();
		Console.SetError(error);
		Assert.Same(scene.AddComponent<SoundEffectsHelper>(), SoundEffectsHelper.Instance);
		Assert.NotEmpty(error.ToString());
	}

	[Fact]
	public void Mute() {
		var music = scene.GetComponent<AudioSource>();
		Frames("mute");
		Assert.True(music.mute);
		Frames("unmute");
		Assert.False(music.mute);
	}
}
