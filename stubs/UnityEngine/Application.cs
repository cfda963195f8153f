// Stand-in for Unity's engine: application, time, maths and sound. It loads, opens and plays
// nothing; it records what was asked so the engine's part and the tests can read it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// The folder the saves go to: the current folder unless set.
		/// </summary>
		public static string persistentDataPath = ".";

		/// <summary>
		/// The level last asked for by LoadLevel, null when none was.
		/// </summary>
		public static int? LevelLoaded;

		public static void LoadLevel (int index) { LevelLoaded = index; }
		public static void OpenURL (string url) { }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Mathf
	{
		/// <summary>
		/// Rounds half to even, as Unity does.
		/// </summary>
		public static float Round (float f) { return (float)Math.Round(f); }
		public static float Abs (float f) { return Math.Abs(f); }
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// The name of each clip played, in order.
		/// </summary>
		public static List<string> Played = new List<string>();

		public bool loop, playOnAwake;
		public AudioClip clip;
		public float volume = 1, pitch = 1;

		public void Play () { Played.Add(clip?.name); }
		public void Stop () { }
	}
}
