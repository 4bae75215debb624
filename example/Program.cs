// The start: plays the engine's part for one level of the HUD.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// Arguments are the level index, the name of a Car field to set, and the click's x and y;
		// fewer than four, or unparsable numbers, throw.
		Run(int.Parse(args[0]), args[1], float.Parse(args[2]), float.Parse(args[3]));
	}

	public static void Run(int level, string flag, float x, float y)
	{
		Screen.width = 1000;
		Screen.height = 600;
		Application.loadedLevel = level;
		Car car = new GameObject("Car").AddComponent<Car>();
		// A name that matches no public field leaves every flag false.
		typeof(Car).GetField(flag)?.SetValue(car, true);
		GameObject hudObject = new GameObject("HUD");
		HudController hud = hudObject.AddComponent<HudController>();
		hudObject.AddComponent<LevelController>();
		hud.Start();
		hud.OnGUI();
		GUI.clickX = x;
		GUI.clickY = y;
		hud.OnGUI();
		hud.OnGUI();
		Console.WriteLine("crash " + PlayerPrefs.GetInt("crash"));
	}
}
