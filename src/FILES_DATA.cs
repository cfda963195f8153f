using UnityEngine;
using System.IO;
using System.Globalization;

/// <summary>
/// The truck save: every slot of PlayerCar_SUBARU.FilesDataDim, one a line, in a plain text file
/// in Application.persistentDataPath.
/// </summary>
public class FILES_DATA
{
	static string FilePath { get { return Path.Combine(Application.persistentDataPath, "FILES_DATA.txt"); } }
	
	
	/// <summary>
	/// Writes a new save only when there is no file yet. An existing save is left alone.
	/// </summary>
	public static void  CreateFile  ()
	{
		if(File.Exists(FilePath)) return;
		
		PlayerCar_SUBARU.FilesDataDim = new float[54];
		// 1000 credits pay for a first upgrade (750) and for truck 2, but for no other truck.
		PlayerCar_SUBARU.FilesDataDim[1] = 1000;
		PlayerCar_SUBARU.FilesDataDim[2] = 1;
		// Truck n costs (n-1)*1000, so truck 1 is owned from the start.
		for(int i=1; i<=12; i++) PlayerCar_SUBARU.FilesDataDim[i+5] = (i-1)*1000;
		// Every part of every truck starts at level 1.
		for(int i=18; i<=53; i++) PlayerCar_SUBARU.FilesDataDim[i] = 1;
		SaveFile();
	}
	
	
	public static void  ReadFile  ()
	{
		string[] Lines = File.ReadAllLines(FilePath);
		for(int i=0; i<Lines.Length; i++)
			PlayerCar_SUBARU.FilesDataDim[i] = float.Parse(Lines[i], CultureInfo.InvariantCulture);
	}
	
	
	public static void  SaveFile  ()
	{
		string[] Lines = new string[PlayerCar_SUBARU.FilesDataDim.Length];
		for(int i=0; i<Lines.Length; i++)
			Lines[i] = PlayerCar_SUBARU.FilesDataDim[i].ToString(CultureInfo.InvariantCulture);
		File.WriteAllLines(FilePath, Lines);
	}
}
