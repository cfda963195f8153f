/*
 * Round-trips both saves: SaveFile writes known values, the statics are cleared, and ReadFile must
 * restore each one exactly.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SaveTests
{
	[Fact]
	public void WhatSaveFileWritesReadFileBringsBack ()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		// Fractional values such as 1.5 check that the decimal point survives writing and parsing
		// in the invariant culture.
		for(int i=0; i<54; i++) PlayerCar_SUBARU.FilesDataDim[i] = i*1.5f;
		JSelectMenu.WhatCountrySelect = 3; JSelectMenu.WhatCameraSelect = 2; JSelectMenu.CameraDistance = 42.5f; JSelectMenu.CameraHeight = 1.25f;
		FILES_DATA.SaveFile();
		FILES.SaveFile();

		// A fresh array and zeroed selection values ensure every checked value came back from the
		// files.
		PlayerCar_SUBARU.FilesDataDim = new float[54];
		JSelectMenu.WhatCountrySelect = JSelectMenu.WhatCameraSelect = 0; JSelectMenu.CameraDistance = JSelectMenu.CameraHeight = 0;
		FILES_DATA.ReadFile();
		FILES.ReadFile();

		for(int i=0; i<54; i++) Assert.Equal(i*1.5f, PlayerCar_SUBARU.FilesDataDim[i]);
		Assert.Equal((3, 2, 42.5f, 1.25f), (JSelectMenu.WhatCountrySelect, JSelectMenu.WhatCameraSelect, JSelectMenu.CameraDistance, JSelectMenu.CameraHeight));
	}
}
