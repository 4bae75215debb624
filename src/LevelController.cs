using System;
using UnityEngine;

// Receives HudController's NextLevel and Restart on the same object.
[Serializable]
public class LevelController : MonoBehaviour
{
	public virtual void NextLevel()
	{
		Application.LoadLevel(Application.loadedLevel + 1);
	}

	public virtual void Restart()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
}
