// Stand-in for NGUI's UISprite, the screen: setting spriteName writes what the object shows.
using System;
using UnityEngine;

public class UISprite : Component
{
	string shown;

	public string spriteName
	{
		get => shown;
		set
		{
			shown = value;
			Console.WriteLine($"{Time.time:0.00} s: {gameObject.name} shows {value}");
		}
	}
}
