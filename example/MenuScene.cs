// The engine's part, which Unity plays in the game: it builds the menu scene, fills
// JSelectMenu's public fields as the scene would, and runs its frames. The example and the tests
// both start the menu through it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class MenuScene
{
	public GameObject MenuObject;
	public JSelectMenu Menu;
	/// <summary>
	/// The lift, the front door and the twelve trucks, in the order of JSelectMenu's fields.
	/// </summary>
	public List<GameObject> Objects = new List<GameObject>();

	/// <summary>
	/// Loads the scene on an 800 x 480 screen with 0.1 s frames, then calls Awake and Start.
	/// </summary>
	public MenuScene ()
	{
		Screen.width = 800;
		Screen.height = 480;
		Time.deltaTime = 0.1f;
		Application.LevelLoaded = null;
		AudioSource.Played.Clear();

		// The menu's object carries the click sound, which JSelectMenu reaches as audio, then
		// the scene's own script, then the menu.
		MenuObject = new GameObject("Menu");
		AudioSource Click = (AudioSource)MenuObject.AddComponent(typeof(AudioSource));
		Click.clip = new AudioClip { name = "ClickSound" };
		MenuObject.AddComponent(typeof(Start_Menu_Subaru1));
		Menu = (JSelectMenu)MenuObject.AddComponent(typeof(JSelectMenu));

		// Every asset field gets a blank placeholder and every GameObject field a new object,
		// each named after its field.
		foreach(FieldInfo Field in typeof(JSelectMenu).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			if(Field.FieldType == typeof(GameObject))
			{
				GameObject Made = new GameObject(Field.Name);
				Objects.Add(Made);
				Field.SetValue(Menu, Made);
			}
			else if(typeof(UnityEngine.Object).IsAssignableFrom(Field.FieldType))
			{
				UnityEngine.Object Asset = (UnityEngine.Object)Activator.CreateInstance(Field.FieldType);
				Asset.name = Field.Name;
				Field.SetValue(Menu, Asset);
			}
		}

		Menu.Awake();
		Menu.Start();
	}

	/// <summary>
	/// Runs one second of frames, Update then OnGUI, with the click landing on the first. It
	/// stops early once a level is loaded, since that replaces the scene.
	/// </summary>
	public void RunSecond ((float x, float y)? Click)
	{
		for(int i=0; i<10 && Application.LevelLoaded == null; i++)
		{
			GUI.Click = i == 0 ? Click : null;
			Menu.Update();
			GUI.Pass.Clear();
			Menu.OnGUI();
		}
		GUI.Click = null;
	}

	/// <summary>
	/// The centre of the first button on the last pass with this caption, null when none is there.
	/// </summary>
	public (float x, float y)? FindButton (string Caption)
	{
		GUI.Drawn Found = GUI.Pass.Find(d => d.Kind.EndsWith("Button") && d.Text == Caption);
		if(Found == null) return null;
		return Centre(Found.Rect);
	}

	public static (float x, float y) Centre (Rect Rect)
	{
		return (Rect.x+Rect.width/2, Rect.y+Rect.height/2);
	}
}
