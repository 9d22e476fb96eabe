using System.Linq;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.Dao;
using Xunit;

namespace H1.Tests.StaticData
{
	public class StaticDataTests
	{
		public StaticDataTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData(@"
				INSERT INTO Dict_Star VALUES (1, 1, 0, 100, 5), (2, 2, 40, 300, 10), (3, 3, 90, 900, 20);
				INSERT INTO Dict_Hero_Star VALUES (1, 2, 7, 1.5, 2.25, 3.0);
				INSERT INTO Dict_Task_Reward VALUES (11, 4, 0, 1, 2, 3, 500, 'gold'), (12, 4, 0, 1, 5, 3, 2, 'item');");
		}

		[Fact]
		public void StarDaoReadsRowsAndGivesNullForAMissingId()
		{
			Assert.Equal(300, DictStarDao.GetModel(2).CostGold);
			Assert.Null(DictStarDao.GetModel(99));
			Assert.Equal(new[] { 3, 2 }, DictStarDao.GetList("StarLevel>1", "StarLevel DESC").Select(s => s.StarId));
		}

		[Fact]
		public void HeroStarGrowthComesFromItsRowAndIsZeroWithoutOne()
		{
			Assert.Equal(2.25f, DictHeroStarBlo.GetAGIGrowthById(7, 2));
			Assert.Equal(0f, DictHeroStarBlo.GetAGIGrowthById(7, 3));
		}

		[Fact]
		public void TaskRewardsAreTheTasksRowsInOrder()
		{
			Assert.Equal(new[] { 11, 12 }, DictTaskDataBlo.GetTaskRewardsById(4).Select(r => r.TRId));
			Assert.Empty(DictTaskDataBlo.GetTaskRewardsById(5));
		}

		[Fact]
		public void ProtoToModelKeepsAHerosValues()
		{
			var hero = ProtoToModel.toInstPlayerHero(new Com.Cyvenex.H1.Communication.InstPlayerHero { PHID = 9001, HeroId = 3, LevelId = 12, FightPower = 450 });
			Assert.Equal(new object[] { 9001L, 3, 12, 450 }, new object[] { hero.Id, hero.HeroId, hero.LevelId, hero.FightPower });
		}
	}
}
