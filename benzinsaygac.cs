using System;
using UnityEngine;

/// <summary>
/// Fuel count: oyun adds to the static benzin and zaman takes from it.
/// </summary>
[Serializable]
public class benzinsaygac : MonoBehaviour
{
	public static int benzin;
}
