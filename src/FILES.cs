using UnityEngine;
using System.IO;
using System.Globalization;

/// <summary>
/// The selection save: JSelectMenu's country and camera choice, one value a line, in a plain text
/// file in Application.persistentDataPath.
/// </summary>
public class FILES
{
	static string FilePath { get { return Path.Combine(Application.persistentDataPath, "FILES.txt"); } }
	
	
	/// <summary>
	/// Writes a new save only when there is no file yet. JSelectMenu.Start sets the values just
	/// before, so those are a new file's values. An existing save is left alone.
	/// </summary>
	public static void  CreateFile  ()
	{
		if(!File.Exists(FilePath)) SaveFile();
	}
	
	
	public static void  ReadFile  ()
	{
		string[] Lines = File.ReadAllLines(FilePath);
		JSelectMenu.WhatCountrySelect = int.Parse(Lines[0], CultureInfo.InvariantCulture);
		JSelectMenu.WhatCameraSelect = int.Parse(Lines[1], CultureInfo.InvariantCulture);
		JSelectMenu.CameraDistance = float.Parse(Lines[2], CultureInfo.InvariantCulture);
		JSelectMenu.CameraHeight = float.Parse(Lines[3], CultureInfo.InvariantCulture);
	}
	
	
	public static void  SaveFile  ()
	{
		File.WriteAllLines(FilePath, new string[] {
			JSelectMenu.WhatCountrySelect.ToString(CultureInfo.InvariantCulture),
			JSelectMenu.WhatCameraSelect.ToString(CultureInfo.InvariantCulture),
			JSelectMenu.CameraDistance.ToString(CultureInfo.InvariantCulture),
			JSelectMenu.CameraHeight.ToString(CultureInfo.InvariantCulture) });
	}
}
