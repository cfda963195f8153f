using UnityEngine;

/// <summary>
/// The menu object's own script. JSelectMenu only takes it from the object in Awake.
/// </summary>
public class Start_Menu_Subaru1 : MonoBehaviour
{
}
