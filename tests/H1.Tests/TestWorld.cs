using System;
using System.IO;
using Microsoft.Data.Sqlite;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace H1.Tests
{
	// A fresh engine scene, data folder and static-data file for one test.
	public static class TestWorld
	{
		public static string Reset()
		{
			Engine.Reset();
			try
			{
				SqliteGate.GetDao().CloseDb();
			}
			catch (NullReferenceException)
			{
			}
			CacheManager.Clear();
			// Replies still on their way to an earlier test's transport must not reach this one.
			global::NetWork.Layer.HTTPManager.http = null;
			// Frames run faster than real time here: a loopback reply on a busy machine must not count as lost.
			global::NetWork.Layer.HTTPManager.timeOut = 600f;
			TickKit.isSwitchOn = false;
			// A server's level and experience an earlier test's battle left pending.
			global::StaticData.ServerExp = global::StaticData.ServerLevel = -1;
			// The program registers its message handlers once per run; each test is a new run.
			((System.Collections.IDictionary)typeof(DataMessageTool).GetField("_messages", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
			string dir = Path.Combine(Path.GetTempPath(), "h1tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Application.persistentDataPath = dir;
			return dir;
		}

		// Runs engine frames (with a moment for the loopback server between them) until done() holds; past
		// maxFrames, frames that take no game time wait up to ten seconds for replies still on their way.
		public static void RunUntil(Func<bool> done, int maxFrames = 400, float frameSeconds = 0.05f)
		{
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			for (int frame = 0; !done() && (frame < maxFrames || clock.Elapsed.TotalSeconds < 10); frame++)
			{
				Engine.Step(frame < maxFrames ? frameSeconds : 0f);
				System.Threading.Thread.Sleep(2);
			}
			Assert.True(done(), "the condition did not hold within " + maxFrames + " frames");
			Assert.Empty(Engine.errors);
		}

		// Creates <persistentDataPath>/H1 from the schema that ships with the client, then runs the given rows.
		public static void StaticData(string rowsSql)
		{
			string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "DB", "schema.sql"));
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Application.persistentDataPath, "H1") + ";Pooling=False"))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = schema + rowsSql;
				command.ExecuteNonQuery();
			}
		}
	}
}
