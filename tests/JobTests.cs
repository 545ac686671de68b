/*
 * Checks the game scripts on the stubbed engine: each test builds its own objects, sets Time.time
 * by hand and sends the messages the engine's part would send. Results are read from the stubs'
 * console lines, which the constructor captures and Lines counts.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests run one after another; each starts on an empty scene and clock.
public class JobTests
{
	readonly StringWriter output = new StringWriter();

	public JobTests()
	{
		GameObject.scene.Clear();
		Time.time = 0;
		Input.held.Clear();
		Application.quit = false;
		// Every stub print, such as AudioSource.Play or a spriteName change, lands in output, so
		// tests can count them.
		Console.SetOut(output);
	}

	/// <summary>
	/// RemoveEmptyEntries drops the empty piece after the final newline, so the count equals the
	/// lines written.
	/// </summary>
	int Lines() => output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length;

	[Theory]
	[InlineData(0.5f, 1f)]
	[InlineData(1.5f, 1.5f)]
	[InlineData(3f, 2.35f)]
	public void WandPlaysAClipAtThePitchOfTheHold(float held, float pitch)
	{
		var sound = new GameObject("sound");
		var source = sound.AddComponent<AudioSource>();
		var clips = sound.AddComponent<audioStorage>().sounds;
		for (int i = 0; i < 3; i++) clips[i] = new AudioClip { name = "wand" + (i + 1) };
		sound.AddComponent<SoundOfWand>();
		var wand = new GameObject("wand");
		wand.AddComponent<ObjectBehavior>();

		Time.time = 2;
		wand.SendMessage("OnPress", true);
		Time.time = 2 + held;
		wand.SendMessage("OnPress", false);

		// Compared to three decimals, since pitch is a float.
		Assert.Equal(pitch, source.pitch, 3);
		Assert.Contains(source.clip, clips);
		Assert.Equal(1, Lines());
	}

	[Fact]
	public void BackgroundSwitchesOnATenSecondGrid()
	{
		var sprite = new GameObject("back").AddComponent<UISprite>();
		var changer = new GameObject("changer");
		changer.AddComponent<back_change>();

		Time.time = 10;
		changer.SendMessage("Update");
		Assert.Equal(0, Lines());
		Time.time = 10.02f;
		changer.SendMessage("Update");
		Assert.Contains(sprite.spriteName, new[] { "back1", "back2", "back3" });
		Assert.Equal(1, Lines());

		// A stall to 45 s: the switches due at 20, 30 and 40 s come one a frame, then none.
		Time.time = 45;
		for (int frame = 2; frame <= 5; frame++)
		{
			changer.SendMessage("Update");
			// Expected counts run 2, 3, 4, 4.
			Assert.Equal(Math.Min(frame, 4), Lines());
		}
	}

	[Fact]
	public void EscapeQuits()
	{
		var changer = new GameObject("changer");
		changer.AddComponent<back_change>();

		// Escape is not yet held, so this Update must leave quit unset.
		changer.SendMessage("Update");
		Assert.False(Application.quit);
		Input.held.Add(KeyCode.Escape);
		changer.SendMessage("Update");
		Assert.True(Application.quit);
	}
}
