/*
 * Destroys its own game object immediately on start, so it never persists.
 */
using UnityEngine;

public class FastCheatsGUI : MonoBehaviour
{
	private void Start()
	{
		Object.DestroyImmediate(base.gameObject);
	}
}
