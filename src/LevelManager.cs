/*
 * Holds one static flag that the example sets from "level" input lines.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour {
	public static bool levelStart = false;
}
