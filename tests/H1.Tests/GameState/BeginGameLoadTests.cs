using Com.Cyvenex.H1.Communication;
using UnityEngine;
using Xunit;

namespace H1.Tests.GameState
{
	using StaticData = global::StaticData;

	public class BeginGameLoadTests
	{
		private class Main : MonoBehaviour
		{
		}

		// The login reply's static data: VIP 0, player level 7, heroes 3, 4 and 5 with their five skills and
		// six equipment slots, and goods 77.
		private const string Rows = @"
			INSERT INTO Dict_VIP_Level VALUES (1, 0, 0, 'V0'), (2, 1, 100, 'V1');
			INSERT INTO Dict_Player_Level VALUES (7, 7, 20, 500, 60, 3, 5);
			INSERT INTO Dict_Star VALUES (1, 1, 10, 100, 5), (2, 2, 20, 300, 10);
			INSERT INTO Dict_Hero_Quality VALUES (1, 'White', 1), (2, 'Green', 2);
			INSERT INTO Dict_Level VALUES (1, 1, 10, 1), (12, 20, 100, 7);
			INSERT INTO Dict_Hero (HeroId, HeroSex, DefaultStarId, TypeClassId) VALUES (3, 'm', 1, 0), (4, 'f', 1, 0), (5, 'm', 1, 0);
			INSERT INTO Dict_Hero_Skill (HSId, HeroId, SkillSeq) VALUES (30, 3, 0), (31, 3, 1), (32, 3, 2), (33, 3, 3), (34, 3, 4),
				(50, 5, 0), (51, 5, 1), (52, 5, 2), (53, 5, 3), (54, 5, 4);
			INSERT INTO Dict_Hero_Quality_Equip (HeroId, HQId, EquipLocation, GoodsId) VALUES (3, 2, 0, 77), (3, 2, 1, 77), (3, 2, 2, 77),
				(3, 2, 3, 77), (3, 2, 4, 77), (3, 2, 5, 77), (5, 1, 0, 77), (5, 1, 1, 77), (5, 1, 2, 77), (5, 1, 3, 77), (5, 1, 4, 77), (5, 1, 5, 77);
			INSERT INTO Dict_Goods VALUES (77, 1, 'Sword', 99, 10, '', 0, 1, 1, 1, 'sword', 0);";

		private static SCBeginGame Reply()
		{
			SCBeginGame reply = new SCBeginGame();
			reply.playerBaseInfo = new InstPlayer { PId = 42, NickName = "Ann", PLId = 7, VLId = 1 };
			reply.playerEconomy = new InstPlayerEconomy { Gold = 1500, Ruby = 30 };
			reply.playerHeros.Add(new InstPlayerHero { PHID = 9001, HeroId = 3, LevelId = 12, HQId = 2, StartId = 2 });
			reply.playerHeros.Add(new InstPlayerHero { PHID = 9002, HeroId = 5, LevelId = 1, HQId = 1, StartId = 1 });
			reply.playerGoods.Add(new InstPlayerGoods { PGId = 5, GoodsId = 77, StackNum = 4 });
			reply.guide = new InstPlayerUserGuide();
			reply.union = new UnionInfo { unionId = 0 };
			return reply;
		}

		[Fact]
		public void BeginGameReplyLeavesLevelMoneyHeroesAndGoodsOnTheState()
		{
			TestWorld.Reset();
			TestWorld.StaticData(Rows);
			using FakeServer server = new FakeServer();
			server.Answer(OpDefine.Op10066, request => new SCAskSignInPlayerInfo { info = new InstPlayerExtendsProp { State = "3", Times = 1 } });
			NetManager.instance.InitHttp(server.url);
			NetManager.instance.uID = Com.Cyvenex.H1.Login.LoginManager.DeviceKey();
			NetManager.instance.h1Ver = "1.8.1.0.4.000000";
			new GameObject("Camera");
			new GameObject("Net").AddComponent<NetTickIns>();

			// Started as LoginAsycInit starts it, on a behaviour of the scene; on the way the loader asks for today's sign-in.
			StaticData.signedCount = -1;
			new GameObject("Main").AddComponent<Main>().StartCoroutine(StaticData.AsycInitBaseData(Reply()));
			TestWorld.RunUntil(() => (StaticData.allLoading == 0 && StaticData.signedCount == 3) || Engine.errors.Count > 0);

			Assert.Equal(new object[] { "Ann", 7, 1500, 30 }, new object[] { StaticData.userData.NickName, StaticData.userData.Level, StaticData.userData.Gold, StaticData.userData.Ruby });
			Assert.True(StaticData.allHeros[3].IsOwned);
			Assert.Equal(20, StaticData.allHeros[3].Level);
			Assert.True(StaticData.allHeros[5].IsOwned);
			Assert.False(StaticData.allHeros[4].IsOwned);
			Assert.Equal(4, StaticData.allEquipments[77].count);
		}
	}
}
