/*
 * Empty MonoBehaviour with no state or behaviour beyond its base class.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public GameManager()
	{
	}
}
