using System;
using System.Collections;
using System.IO;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using ProtoBuf.Meta;
using Xunit;

namespace H1.Tests.Protocol
{
	public class ProtocolTests
	{
		[Fact]
		public void BeginGameReplySurvivesTheWireWithNestedLists()
		{
			SCBeginGame reply = new SCBeginGame();
			reply.playerBaseInfo = new InstPlayer { PId = 42, NickName = "Ann", PLId = 7 };
			reply.playerEconomy = new InstPlayerEconomy { Gold = 1500, Ruby = 30 };
			reply.playerHeros.Add(new InstPlayerHero { PHID = 9001, HeroId = 3, LevelId = 12 });
			reply.playerHeros.Add(new InstPlayerHero { PHID = 9002, HeroId = 5, LevelId = 1 });
			reply.playerGoods.Add(new InstPlayerGoods { PGId = 5, GoodsId = 77, StackNum = 4 });
			reply.serverTime = 1765000000000L;
			reply.autoFightLimit = 3;

			byte[] bytes = PBConvert.toBytes(OpDefine.Op10011, reply);
			SCBeginGame read = (SCBeginGame)PBConvert.toObject(OpDefine.Op10011, bytes);

			Assert.Equal(bytes, PBConvert.toBytes(OpDefine.Op10011, read));
			Assert.Equal("Ann", read.playerBaseInfo.NickName);
			Assert.Equal(1500, read.playerEconomy.Gold);
			Assert.Equal(new long[] { 9001, 9002 }, read.playerHeros.Select(h => h.PHID));
			Assert.Equal(77, read.playerGoods.Single().GoodsId);
			Assert.Equal(1765000000000L, read.serverTime);
		}

		[Fact]
		public void UnknownOpcodeGivesNull()
		{
			Assert.Null(PBConvert.toObject(99999, new byte[0]));
		}

		// The Write/Read pairs of keys 174-179 and 340-368 were written by hand: they must give the
		// bytes that protobuf-net's attribute model gives for the same 001 class.
		[Theory]
		[InlineData(typeof(DictHero))]
		[InlineData(typeof(DictHeadPoto))]
		[InlineData(typeof(DictHeroQualityFightPower))]
		[InlineData(typeof(SCAskShopItemList))]
		[InlineData(typeof(SCBeginGame))]
		[InlineData(typeof(SCCheckOrder))]
		[InlineData(typeof(SCEndBattle))]
		[InlineData(typeof(SCAskTaskList))]
		public void HandWrittenSerializerMatchesAttributeModel(Type type)
		{
			object value = Fill(type, 1);
			byte[] expected = Bytes(RuntimeTypeModel.Create(), value);
			byte[] actual = Bytes(new CommunicationSerializer(), value);
			Assert.NotEmpty(expected);
			Assert.Equal(expected, actual);
			object back = new CommunicationSerializer().Deserialize(new MemoryStream(actual), null, type);
			Assert.Equal(expected, Bytes(RuntimeTypeModel.Create(), back));
		}

		private static byte[] Bytes(TypeModel model, object value)
		{
			MemoryStream ms = new MemoryStream();
			model.Serialize(ms, value);
			return ms.ToArray();
		}

		// Gives every member a value that is not its default, nested messages and one list element included.
		private static object Fill(Type type, int depth)
		{
			object o = Activator.CreateInstance(type);
			int n = 1;
			foreach (var p in type.GetProperties().Where(p => p.GetIndexParameters().Length == 0))
			{
				Type t = p.PropertyType; n++;
				if (typeof(IList).IsAssignableFrom(t) && t.IsGenericType)
				{
					Type e = t.GetGenericArguments()[0];
					if (depth < 3) ((IList)p.GetValue(o)).Add(Scalar(e, n) ?? Fill(e, depth + 1));
				}
				else if (p.CanWrite)
				{
					object v = Scalar(t, n);
					if (v == null && depth < 3) v = Fill(t, depth + 1);
					if (v != null) p.SetValue(o, v);
				}
			}
			return o;
		}

		private static object Scalar(Type t, int n)
		{
			if (t == typeof(int)) return 100 + n;
			if (t == typeof(long)) return 5000000000L + n;
			if (t == typeof(string)) return "s" + n;
			if (t == typeof(float)) return n + 0.5f;
			if (t == typeof(bool)) return true;
			return null;
		}
	}
}
