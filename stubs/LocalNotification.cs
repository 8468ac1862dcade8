// Stand-in for the local-notification plugin (LocalNotification), not the device's notifications:
// it prints the repeating reminder that it would schedule.
using System;
using UnityEngine;

public static class LocalNotification {
	public static void SendRepeatingNotification(int id, long delayMs, long timeoutMs, string title, string message, Color32 bgColor, bool sound, bool vibrate, bool lights, string bigIcon) {
		Console.WriteLine("(notification) every " + timeoutMs / 3600000 + " h: " + title + ": " + message);
	}
}
