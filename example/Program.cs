// The engine's part: builds the scene's objects, runs frames of 1/50 s that send Update to every
// object, and turns typed lines into touches on the wand, waits and the Escape key.
using System;
using UnityEngine;

var sound = new GameObject("sound");
sound.AddComponent<AudioSource>();
var clips = sound.AddComponent<audioStorage>().sounds;
for (int i = 0; i < 3; i++) clips[i] = new AudioClip { name = "wand" + (i + 1) }; // blank placeholders
sound.AddComponent<SoundOfWand>();
new GameObject("back").AddComponent<UISprite>().spriteName = "back1";
var wand = new GameObject("wand");
wand.AddComponent<ObjectBehavior>();
new GameObject("background").AddComponent<back_change>();

const string commands = "Type: hold S (press the wand for S seconds), wait S (S seconds pass), esc (quit).";
Console.WriteLine(commands);
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 2 && words[0] is "hold" or "wait" && float.TryParse(words[1], out var seconds))
	{
		bool hold = words[0] == "hold";
		if (hold) wand.SendMessage("OnPress", true);
		Frames((int)Math.Round(seconds * 50));
		if (hold) wand.SendMessage("OnPress", false);
	}
	else if (line.Trim() == "esc")
	{
		Input.held.Add(KeyCode.Escape);
		Frames(1);
		Input.held.Remove(KeyCode.Escape);
	}
	else Console.WriteLine(commands);
}

static void Frames(int count)
{
	for (int frame = 0; frame < count; frame++)
	{
		Time.time += 1 / 50f;
		foreach (var o in GameObject.scene.ToArray()) o.SendMessage("Update");
	}
}
