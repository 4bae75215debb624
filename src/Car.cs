using System;
using UnityEngine;

// The driving that sets these flags is not part of this project.
[Serializable]
public class Car : MonoBehaviour
{
	public bool clear;

	public bool lostObj;

	public bool crashed;

	public bool outOfTime;
}
