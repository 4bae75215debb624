/*
 * Draws the end-of-round overlay with Unity's immediate-mode GUI, polling the Car component on the
 * object named "Car" on every OnGUI call. A set clear flag shows a cleared panel; a set lostObj,
 * crashed or outOfTime flag shows a game-over panel. Pressing advance or restart sets showwindow,
 * which then covers the screen with a full-size "loading" window.
 */
using System;
using UnityEngine;

[Serializable]
public class HudController : MonoBehaviour
{
	public GUISkin HudSkin;

	public int nextlevel;

	public string url;

	public string urlAndroid;

	public int InitialValue;

	public bool showwindow;

	public HudController()
	{
		InitialValue = 50;
	}

	public virtual void Start()
	{
		showwindow = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// Full-screen rect, rebuilt each call, so the window can't keep a moved position.
		Rect position = new Rect(0f, 0f, (float)Screen.width, (float)Screen.height);
		GUI.skin = HudSkin;
		if (showwindow)
		{
			position = GUI.Window(0, position, DoMyWindow, string.Empty, "loading");
		}
		// Needs a GameObject named "Car" carrying a Car component; it is looked up again on every
		// check.
		if (((Car)GameObject.Find("Car").GetComponent(typeof(Car))).clear)
		{
			// Integer division sets the layout: at 1200x800 the panel spans x 400 to 800 and y 80
			// to 720.
			GUI.Label(new Rect((float)(Screen.width / 6 * 2), (float)(Screen.height / 10), (float)(Screen.width / 3), (float)(Screen.height / 10 * 8)), string.Empty, "mainbg");
			GUI.Label(new Rect((float)(Screen.width / 6 * 2), (float)(Screen.height / 10), (float)(Screen.width / 3), (float)(Screen.height / 10 * 2)), string.Empty, "cleartitlr");
			PlayerPrefs.SetInt("crash", 1);
			// Scene index 11 is the last level, so its button returns to scene 0 instead of
			// advancing.
			if (Application.loadedLevel != 11)
			{
				if (GUI.Button(new Rect((float)(Screen.width * 28 / 72), (float)(Screen.height / 20 * 7), (float)(Screen.width / 4), (float)(Screen.height / 10 * 2)), string.Empty, "nextlevel"))
				{
					showwindow = true;
					// Handled by whichever component on this same GameObject defines NextLevel.
					gameObject.SendMessage("NextLevel");
				}
			}
			else if (GUI.Button(new Rect((float)(Screen.width * 28 / 72), (float)(Screen.height / 120 * 7), (float)(Screen.width / 4), (float)(Screen.height / 10 * 2)), string.Empty, "level10clear"))
			{
				showwindow = true;
				Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect((float)(Screen.width * 28 / 72), (float)(Screen.height / 10 * 6), (float)(Screen.width / 4), (float)(Screen.height / 10 * 2)), string.Empty, "moregames"))
			{
				Application.OpenURL("market://search?q=pub:Example Studio");
			}
		}
		// Checked independently of clear, so both panels draw if both states are set.
		if (((Car)GameObject.Find("Car").GetComponent(typeof(Car))).lostObj || ((Car)GameObject.Find("Car").GetComponent(typeof(Car))).crashed || ((Car)GameObject.Find("Car").GetComponent(typeof(Car))).outOfTime)
		{
			PlayerPrefs.SetInt("crash", 1);
			GUI.Label(new Rect((float)(Screen.width / 6 * 2), (float)(Screen.height / 10), (float)(Screen.width / 3), (float)(Screen.height / 10 * 8)), string.Empty, "mainbg");
			GUI.Label(new Rect((float)(Screen.width / 6 * 2), (float)(Screen.height / 10), (float)(Screen.width / 3), (float)(Screen.height / 10 * 2)), string.Empty, "gameovertitle");
			if (GUI.Button(new Rect((float)(Screen.width * 28 / 72), (float)(Screen.height / 20 * 7), (float)(Screen.width / 4), (float)(Screen.height / 10 * 2)), string.Empty, "restar"))
			{
				showwindow = true;
				gameObject.SendMessage("Restart");
			}
			if (GUI.Button(new Rect((float)(Screen.width * 28 / 72), (float)(Screen.height / 10 * 6), (float)(Screen.width / 4), (float)(Screen.height / 10 * 2)), string.Empty, "moregames"))
			{
				Application.OpenURL("market://search?q=pub:Example Studio");
			}
		}
	}

	/// <summary>
	/// Empty callback, so the window shows only its style's background.
	/// </summary>
	public virtual void DoMyWindow(int windowID)
	{
	}
}
