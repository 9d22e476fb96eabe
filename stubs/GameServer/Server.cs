// The game server's stand-in: a console program on this machine's loopback that reads the client's
// frames, answers each request and keeps accounts and players in memory for the run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Com.Cyvenex.H1.Communication;
using Microsoft.Data.Sqlite;

static class Server
{
	const int ErrorOpcode = 10001;
	static readonly Dictionary<int, Func<Player, object, object>> handlers = new Dictionary<int, Func<Player, object, object>>();
	static readonly Dictionary<string, PlatformAccount> accounts = new Dictionary<string, PlatformAccount>();
	static readonly Dictionary<long, string> accountKeys = new Dictionary<long, string>();
	static SqliteConnection db;
	static long lastId;

	static void Main(string[] args)
	{
		int port = 8080;
		foreach (string arg in args)
		{
			if (arg.StartsWith("--port="))
			{
				port = int.Parse(arg.Substring("--port=".Length));
			}
		}
		// The static data: the same rows the client ships, in an in-memory database.
		string dir = AppContext.BaseDirectory;
		db = new SqliteConnection("Data Source=:memory:");
		db.Open();
		using (SqliteCommand command = db.CreateCommand())
		{
			command.CommandText = File.ReadAllText(Path.Combine(dir, "DB", "schema.sql")) + File.ReadAllText(Path.Combine(dir, "DB", "data.sql"));
			command.ExecuteNonQuery();
		}
		Player.settings = Settings.Load(Path.Combine(dir, "player.json"));
		RegisterHandlers();
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Prefixes.Add("http://localhost:" + port + "/");
		listener.Start();
		Console.WriteLine("Game server stand-in on http://127.0.0.1:" + port + "/h1webserver/api");
		while (true)
		{
			Serve(listener.GetContext());
		}
	}

	// The requests that carry the player header, each with the reply the player gives.
	static void RegisterHandlers()
	{
		On<CSSellGoodsInShop>(10034, (p, r) => p.SellGoods(r));
		On<CSUpgradeHeroSkill>(10036, (p, r) => p.UpgradeSkill(r));
		On<CSEquipsToHero>(10040, (p, r) => p.EquipsToHero(r));
		On<CSBuySkillPoint>(10080, (p, r) => p.BuySkillPoint(r));
		On<CSAskShopItemList>(10042, (p, r) => p.AskShop(r));
		On<CSRefreshShop>(10044, (p, r) => p.RefreshShop(r));
		On<CSBuyItemInShop>(10046, (p, r) => p.BuyInShop(r));
		On<CSUseGoldFinger>(10068, (p, r) => p.GoldFinger(r));
		On<CSAskBoxList>(10076, (p, r) => p.AskBoxes(r));
		On<CSGamble>(10078, (p, r) => p.Gamble(r));
		On<CSBeginBattle>(10028, (p, r) => p.BeginBattle(r));
		On<CSEndBattle>(10030, (p, r) => p.EndBattle(r));
		On<CSJumpBattle>(10032, (p, r) => p.Sweep(r));
		On<CSAskExpeditionInfo>(10116, (p, r) => p.AskExpedition(r));
		On<CSResetExpedition>(10118, (p, r) => p.ResetExpedition(r));
		On<CSSettleExpedition>(10120, (p, r) => p.SettleExpedition(r));
		On<CSExpeditionBox>(10122, (p, r) => p.OpenExpeditionBox(r));
		On<CSInitExpeditionCopy>(10126, (p, r) => p.AskExpeditionCopy(r));
		On<CSStartExpedition>(10128, (p, r) => p.StartExpedition(r));
		On<CSInitArena>(10092, (p, r) => p.SetDefence(r));
		On<CSIntoArena>(10094, (p, r) => p.IntoArena(r));
		On<CSChangeArenaEnemy>(10096, (p, r) => p.ChangeRivals(r));
		On<CSGetRankInfo>(10098, (p, r) => p.RankList(r));
		On<CSGetArenaReport>(10100, (p, r) => p.ArenaReports(r));
		On<CSLookArenaAttackReport>(10102, (p, r) => p.ArenaReplay(r));
		On<CSGetPlayerInfo>(10104, (p, r) => p.GlanceRival(r));
		On<CSBuyArenaTimes>(10106, (p, r) => p.BuyArenaTimes(r));
		On<CSArenaShowRedPoint>(10108, (p, r) => new SCArenaShowRedPoint());
		On<CSKillCoolingTime>(10110, (p, r) => p.KillCooling(r));
		On<CSArenaAttack>(10112, (p, r) => p.ArenaAttack(r));
		On<CSArenaResult>(10114, (p, r) => p.ArenaResult(r));
		On<CSAskPlayerMineralList>(10130, (p, r) => p.AskMines(r));
		On<CSSearchMineral>(10132, (p, r) => p.SearchMine(r));
		On<CSBeginAttackMineral>(10134, (p, r) => p.BeginAttackMine(r));
		On<CSEndAttackMineral>(10136, (p, r) => p.EndAttackMine(r));
		On<CSChangeDefendHero>(10138, (p, r) => p.DefendMine(r));
		On<CSLeaveMineral>(10140, (p, r) => p.LeaveMine(r));
		On<CSViewDefendHistory>(10144, (p, r) => p.MineHistory(r));
		On<CSViewDefendHistoryDetail>(10146, (p, r) => p.MineHistoryDetail(r));
		On<CSGetDefendPower>(10148, (p, r) => p.MineHistoryPower(r));
		On<CSAskUnionInfo>(10164, (p, r) => p.AskUnion(r));
		On<CSCreateUnion>(10166, (p, r) => p.CreateUnion(r));
		On<CSSearchUnion>(10168, (p, r) => p.SearchUnion(r));
		On<CSAskUnionApply>(10170, (p, r) => p.UnionApplies(r));
		On<CSApplyUnion>(10172, (p, r) => p.ApplyUnion(r));
		On<CSConfirmApply>(10174, (p, r) => p.ConfirmApply(r));
		On<CSModifyUnionNotice>(10176, (p, r) => p.UnionNotice(r));
		On<CSModifyUnion>(10178, (p, r) => p.ModifyUnion(r));
		On<CSDissolveUnion>(10180, (p, r) => p.DissolveUnion(r));
		On<CSUnionManage>(10182, (p, r) => p.ManageUnion(r));
		On<CSLeaveUnion>(10184, (p, r) => p.LeaveUnion(r));
		On<CSWorshipGive>(10186, (p, r) => p.Worship(r));
		On<CSWorshipGet>(10188, (p, r) => p.WorshipReward(r));
		On<CSGetWorshipInfo>(10190, (p, r) => p.WorshipInfo(r));
		On<CSFinishTask>(10048, (p, r) => p.FinishTask(r));
		On<CSAskTaskList>(10050, (p, r) => p.AskTasks(r));
		On<CSAskSignInPlayerInfo>(10066, (p, r) => p.SignInInfo(r));
		On<CSGetMail>(10070, (p, r) => p.AskMail(r));
		On<CSMailReadState>(10072, (p, r) => p.ReadMail(r));
		On<CSGetMailAccessory>(10074, (p, r) => p.TakeAttachments(r));
		On<CSChangeUserGuide>(10160, (p, r) => p.ChangeGuide(r));
		// The pay-order poll: no order is ever paid here.
		On<CSCheckOrder>(10014, (p, r) => new SCCheckOrder { successOrder = string.Empty });
	}

	static void On<T>(int opcode, Func<Player, T, object> handler)
	{
		handlers[opcode] = (player, request) => handler(player, (T)request);
	}

	// One frame in, one frame out: [length][opcode][header][body] as PacketBundle.ToMsg makes it; the
	// header's first field after the opcode is the player number (none for the login requests).
	static void Serve(HttpListenerContext context)
	{
		MemoryStream input = new MemoryStream();
		context.Request.InputStream.CopyTo(input);
		byte[] frame = input.ToArray();
		int length = BigEndian(frame, 0);
		int opcode = BigEndian(frame, 4);
		int playerNumber = frame.Length > 8 + length ? BigEndian(frame, 8) : -1;
		byte[] body = new byte[length];
		Buffer.BlockCopy(frame, frame.Length - length, body, 0, length);
		object reply;
		try
		{
			reply = Answer(opcode, playerNumber, PBConvert.toObject(opcode, body));
		}
		catch (Exception e)
		{
			Console.WriteLine(opcode + " failed: " + e);
			reply = Error("e9999", "The server could not answer request " + opcode + ".");
		}
		int replyOpcode = reply is ErrorMessage ? ErrorOpcode : opcode + 1;
		Console.WriteLine(opcode + " -> " + replyOpcode + (reply is ErrorMessage ? " " + ((ErrorMessage)reply).msg : string.Empty));
		byte[] replyBody = PBConvert.toBytes(replyOpcode, reply);
		MemoryStream output = new MemoryStream();
		output.Write(BigEndian(replyBody.Length), 0, 4);
		output.Write(BigEndian(replyOpcode), 0, 4);
		output.Write(replyBody, 0, replyBody.Length);
		context.Response.OutputStream.Write(output.ToArray(), 0, (int)output.Length);
		context.Response.Close();
	}

	static object Answer(int opcode, int playerNumber, object request)
	{
		switch (opcode)
		{
			case 10162:
				return Version((CSGameVersion)request);
			case 10002:
				return Zones();
			case 10006:
				return Register((CSRegister)request);
			case 10008:
				return Login((CSLogin)request);
			case 10010:
				return BeginGame((CSBeginGame)request);
		}
		Func<Player, object, object> handler;
		if (!handlers.TryGetValue(opcode, out handler))
		{
			return Error("e0001", "Request " + opcode + " is not served here.");
		}
		Player player;
		if (!Player.byId.TryGetValue(playerNumber, out player))
		{
			return Error("e0002", "Log in first.");
		}
		player.Regen();
		return handler(player, request);
	}

	// The version the client has is the current one: nothing to download, no app update.
	static SCGameVersion Version(CSGameVersion request)
	{
		string version = request.version;
		int bar = version.LastIndexOf('|');
		return new SCGameVersion
		{
			currentVer = bar < 0 ? version : version.Substring(0, bar),
			downloadData = string.Empty,
			sqliteUrl = string.Empty,
			unzipPwd = string.Empty,
			appUrl = string.Empty
		};
	}

	static SCAskZoneList Zones()
	{
		SCAskZoneList reply = new SCAskZoneList();
		foreach (Zone zone in Player.settings.zones)
		{
			reply.zoneInfos.Add(new ConfigZone { ZoneId = zone.id, ZoneName = zone.name, IsRunning = true, IsNew = true });
		}
		return reply;
	}

	static object Register(CSRegister request)
	{
		if (accounts.ContainsKey(request.username))
		{
			return Error("e0006", "The name " + request.username + " is taken.");
		}
		PlatformAccount account = new PlatformAccount { AccountId = NextId(), UserName = request.username, Password = request.password, RegisterTime = Now(), LastLoginTime = Now() };
		accounts[account.UserName] = account;
		accountKeys[account.AccountId] = Guid.NewGuid().ToString("N");
		return new SCRegister { accountInfo = Shown(account), accountKey = accountKeys[account.AccountId] };
	}

	static object Login(CSLogin request)
	{
		PlatformAccount account;
		if (!accounts.TryGetValue(request.username, out account))
		{
			return Error("e0008", "There is no account named " + request.username + ".");
		}
		if (account.Password != request.password)
		{
			return Error("e0008", "Wrong password.");
		}
		account.LastLoginTime = Now();
		return new SCLogin { accountInfo = Shown(account), accountKey = accountKeys[account.AccountId] };
	}

	// The account as a reply shows it: without its password.
	static PlatformAccount Shown(PlatformAccount account)
	{
		return new PlatformAccount { AccountId = account.AccountId, UserName = account.UserName, RegisterTime = account.RegisterTime, LastLoginTime = account.LastLoginTime };
	}

	// An account's player on the zone, or a guest's by the device key; made the first time.
	static object BeginGame(CSBeginGame request)
	{
		string login;
		if (request.platformUserId >= 0)
		{
			string key;
			if (!accountKeys.TryGetValue(request.platformUserId, out key) || key != request.accountKey)
			{
				return Error("e0010", "Log in with your account again.");
			}
			login = "account " + request.platformUserId;
		}
		else
		{
			login = "device " + request.deviceKey;
		}
		login += " zone " + request.zoneId;
		Player player;
		if (!Player.byLogin.TryGetValue(login, out player))
		{
			player = Player.Create(login, request.platformUserId, request.deviceKey, request.zoneId);
		}
		return player.BeginGame();
	}

	public static ErrorMessage Error(string code, string msg)
	{
		return new ErrorMessage { code = code, msg = msg };
	}

	public static long NextId()
	{
		return ++lastId;
	}

	// Milliseconds since 1970 (UTC), the clock the client reads from the server.
	public static long Now()
	{
		return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
	}

	// The static-data rows a query gives, each by column name; values are bound as @0, @1, ...
	public static List<Row> Rows(string sql, params object[] values)
	{
		List<Row> rows = new List<Row>();
		using (SqliteCommand command = db.CreateCommand())
		{
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@" + i, values[i]);
			}
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					Row row = new Row();
					for (int c = 0; c < reader.FieldCount; c++)
					{
						row[reader.GetName(c)] = reader.GetValue(c);
					}
					rows.Add(row);
				}
			}
		}
		return rows;
	}

	// The first row a query gives, or null.
	public static Row First(string sql, params object[] values)
	{
		List<Row> rows = Rows(sql, values);
		return rows.Count > 0 ? rows[0] : null;
	}

	static int BigEndian(byte[] bytes, int offset)
	{
		return (bytes[offset] << 24) | (bytes[offset + 1] << 16) | (bytes[offset + 2] << 8) | bytes[offset + 3];
	}

	static byte[] BigEndian(int value)
	{
		return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
	}
}

// A static-data row by column name; a missing or NULL value reads as 0 or "".
public class Row : Dictionary<string, object>
{
	public int Int(string column)
	{
		object value;
		return TryGetValue(column, out value) && !(value is DBNull) ? Convert.ToInt32(value) : 0;
	}

	public double Real(string column)
	{
		object value;
		return TryGetValue(column, out value) && !(value is DBNull) ? Convert.ToDouble(value) : 0;
	}

	public string Text(string column)
	{
		object value;
		return TryGetValue(column, out value) && !(value is DBNull) ? Convert.ToString(value) : string.Empty;
	}
}
