/*
 * Keeps one shared, append-only list of log strings behind a static instance.
 */
using System.Collections.Generic;

public class DebugManager {
	public static DebugManager instance = new DebugManager ();

	public List<string> logs = new ();

	public void addLog (string txt) {
		logs.Add (txt);
	}
}
