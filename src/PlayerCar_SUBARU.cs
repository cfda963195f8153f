using UnityEngine;

public class PlayerCar_SUBARU : MonoBehaviour
{
	// The save's 54 slots: 1 cash, 2 the selected truck from 1, 6 to 17 the price of trucks 1 to
	// 12 (0 means owned), and truck n's engine, suspension and wheel levels at n*3+15, n*3+16 and
	// n*3+17. FILES_DATA reads and writes them.
	[System.NonSerialized]
	public static float[] FilesDataDim = new float[54];
}
