// The program's start: what the engine does when the game opens its first scene (the login scene),
// then one frame after another until the game quits.
// Settings: --server=URL (the game server, default this machine's loopback), --data=DIR (the data
// folder, Application.persistentDataPath).
using System;
using System.Threading;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		foreach (string arg in args)
		{
			if (arg.StartsWith("--server="))
			{
				StaticData.checkUrl = arg.Substring("--server=".Length);
			}
			else if (arg.StartsWith("--data="))
			{
				Application.persistentDataPath = arg.Substring("--data=".Length);
			}
		}
		UnityEngine.Object.Instantiate(Resources.Load("Scene/Login"));
		const float frame = 1f / 30;
		while (!Application.isQuitRequested)
		{
			Engine.Step(frame);
			Thread.Sleep(TimeSpan.FromSeconds(frame));
		}
	}
}
