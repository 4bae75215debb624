// Stands in for the Unity engine, with only the members this project calls. Its GUI draws nothing: it prints a line a control.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour
{
	public GameObject gameObject;
}

public class GameObject
{
	static List<GameObject> scene = new List<GameObject>();

	public string name;

	List<MonoBehaviour> components = new List<MonoBehaviour>();

	public GameObject(string name)
	{
		this.name = name;
		scene.Add(this);
	}

	public static GameObject Find(string name)
	{
		return scene.FindLast(o => o.name == name);
	}

	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public MonoBehaviour GetComponent(Type type)
	{
		return components.Find(c => type.IsInstanceOfType(c));
	}

	public void SendMessage(string methodName)
	{
		foreach (MonoBehaviour c in components)
		{
			c.GetType().GetMethod(methodName)?.Invoke(c, null);
		}
	}
}

public class GUISkin
{
}

public struct Rect
{
	public float x, y, width, height;

	public Rect(float x, float y, float width, float height)
	{
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}
}

public static class Screen
{
	public static int width, height;
}

public static class GUI
{
	public delegate void WindowFunction(int id);

	public static GUISkin skin;

	public static float clickX = float.NaN, clickY = float.NaN;

	static void Draw(Rect r, string style)
	{
		Console.WriteLine(style + " at " + r.x + "," + r.y + " " + r.width + "x" + r.height);
	}

	public static void Label(Rect position, string text, string style)
	{
		Draw(position, style);
	}

	// True when the click lies inside; the click is then used up.
	public static bool Button(Rect position, string text, string style)
	{
		Draw(position, style);
		if (clickX >= position.x && clickX < position.x + position.width && clickY >= position.y && clickY < position.y + position.height)
		{
			clickX = clickY = float.NaN;
			return true;
		}
		return false;
	}

	public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, string style)
	{
		Draw(clientRect, style);
		func(id);
		return clientRect;
	}
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new Dictionary<string, int>();

	public static void SetInt(string key, int value)
	{
		ints[key] = value;
	}

	public static int GetInt(string key)
	{
		return ints.GetValueOrDefault(key);
	}
}

public static class Application
{
	public static int loadedLevel;

	public static void LoadLevel(int index)
	{
		// Unlike Unity, which loads the scene and changes loadedLevel only once loading ends, this
		// stub only stores the index at once and prints it.
		loadedLevel = index;
		Console.WriteLine("load level " + index);
	}

	public static void OpenURL(string url)
	{
		// Prints the address where Unity would open it.
		Console.WriteLine("open " + url);
	}
}
