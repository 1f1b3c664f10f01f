/*
 * One shared instance holding a single position, is_old_position, for any caller.
 */
using UnityEngine;

public class GameManager {

	public static GameManager Instance = new GameManager();
	public Vector3 is_old_position;
}
