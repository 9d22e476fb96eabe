using System;
using System.IO;
using Battle;
using Com.Cyvenex.H1.Communication;
using Microsoft.Data.Sqlite;
using UnityEngine;
using Xunit;

namespace H1.Tests.Battles
{
	// The guard fight on the shipped static data, started as ManagerController.LoginToBattle
	// starts it when ResFile.isDistributive is 0, by the new player's five heroes with the skills their
	// quality has learned; the player taps each dialog and the portrait the guard tip points at.
	public class GuardBattleTests : IDisposable
	{
		private readonly FakeServer server = new FakeServer();

		public void Dispose()
		{
			server.Dispose();
		}

		[Fact]
		public void AHerosAngerFillsSoTheUltimateStepShowsItsLineAndTipBeforeTheFightEndsInTheTown()
		{
			TestWorld.Reset();
			TestWorld.StaticData(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "DB", "data.sql")));
			server.Answer(10050, r => new SCAskTaskList());
			TestGame.Begin(server, new InstPlayerEconomy(), null, begin =>
			{
				foreach (int[] hero in new[] { new[] { 10, 10 }, new[] { 14, 10 }, new[] { 19, 10 }, new[] { 36, 35 }, new[] { 43, 35 } })
				{
					begin.playerHeros.Add(new InstPlayerHero { HeroId = hero[0], StartId = 1, HQId = 1, LevelId = hero[1] });
				}
				using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Application.persistentDataPath, "H1") + ";Pooling=False"))
				{
					connection.Open();
					SqliteCommand command = connection.CreateCommand();
					command.CommandText = "SELECT HSId, HeroId FROM Dict_Hero_Skill WHERE HeroId IN (10, 14, 19, 36, 43) AND IFNULL(HQId, 0) <= 1";
					using (SqliteDataReader skill = command.ExecuteReader())
					{
						while (skill.Read())
						{
							begin.heroSkills.Add(new InstHeroSkill { HSId = skill.GetInt32(0), HeroId = skill.GetInt32(1), HSLevel = 1 });
						}
					}
				}
			});
			GameObject audio = new GameObject("AudioManager");
			audio.tag = "AudioManager";
			audio.AddComponent<AudioManager>();
			global::StaticData.currLevelData.SetGuardData();
			ManagerController.instance.UIToBattle();

			// The player taps through each dialog; line is the last one read.
			string line = null;
			Func<BattleUIObj> readOn = () =>
			{
				BattleManager battle = BattleManager.GetInstance();
				BattleUIObj ui = battle != null ? battle.battleUI : null;
				if (ui != null && ui.battleDialog.gameObject.activeSelf)
				{
					line = ui.battleDialog.storyLbl.text;
					ui.battleDialog.gameObject.SendMessage("OnClick");
				}
				return ui;
			};
			TestWorld.RunUntil(() =>
			{
				BattleUIObj ui = readOn();
				return ui != null && ui.guardTip.gameObject.activeSelf;
			}, 3000);
			BattleGuardTip tip = BattleManager.GetInstance().battleUI.guardTip;
			Assert.Equal(LanguageTools.GetText(3022), tip.tipLabel.text);
			// The hero's own line (story rows 7-10) came just before the tip.
			Assert.Equal("One arrow is all I need.", line);

			foreach (PortraitBtn portrait in BattleManager.GetInstance().battleUI.GetComponentsInChildren<PortraitBtn>(false))
			{
				portrait.gameObject.SendMessage("OnClick");
			}
			TestWorld.RunUntil(() =>
			{
				readOn();
				return GameObject.Find("PageManager(Clone)/Town") != null;
			}, 3000);
		}
	}
}
