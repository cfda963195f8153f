// Starts the menu as Unity's engine would, then reads standard input a line at a time: a button's
// caption (its text or texture name) or a point "x y" is clicked on the next frame, an empty line
// clicks nothing. Each line runs one second of frames, then what the last pass drew, the sounds
// played and the objects moved are printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
MenuScene Scene = new MenuScene();
Dictionary<GameObject, Vector3> Seen = Scene.Objects.ToDictionary(o => o, o => o.transform.position);

string Line = "";
while(Line != null)
{
	(float x, float y)? Click = null;
	string[] Point = Line.Split(' ');
	if(Point.Length == 2 && float.TryParse(Point[0], out float X) && float.TryParse(Point[1], out float Y)) Click = (X, Y);
	else if(Line != "" && (Click = Scene.FindButton(Line)) == null) Console.WriteLine("No button \"" + Line + "\" on the last pass");
	Scene.RunSecond(Click);

	Console.WriteLine("> " + Line);
	foreach(GUI.Drawn d in GUI.Pass)
		Console.WriteLine(d.Kind + " \"" + d.Text?.Replace("\n", "\\n") + "\"" + (d.Kind.EndsWith("Button") ? " at " + MenuScene.Centre(d.Rect).x.ToString("0") + " " + MenuScene.Centre(d.Rect).y.ToString("0") : ""));
	foreach(string Clip in AudioSource.Played) Console.WriteLine("Sound " + Clip);
	AudioSource.Played.Clear();
	foreach(GameObject Moved in Scene.Objects.Where(o => !o.transform.position.Equals(Seen[o])))
	{
		Vector3 At = Seen[Moved] = Moved.transform.position;
		Console.WriteLine("Moved " + Moved.name + " to " + At.x.ToString("0.###") + " " + At.y.ToString("0.###") + " " + At.z.ToString("0.###"));
	}
	if(Application.LevelLoaded != null)
	{
		Console.WriteLine("LoadLevel " + Application.LevelLoaded + ": the menu scene is replaced");
		break;
	}
	Line = Console.ReadLine();
}
