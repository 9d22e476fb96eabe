/*
 * Converts game messages between integer type codes plus serialized bytes and message objects,
 * using one shared static CommunicationSerializer for both directions. Incoming bytes go through
 * toObject. It wraps the requested slice of an array in a fixed-size MemoryStream, picks the
 * message class that matches the code, creates an empty instance and has the serializer fill it
 * from the stream. Outgoing objects go through toBytes. It serializes the object into a growable
 * MemoryStream, rewinds it and copies the bytes into an array of exactly the written size. No
 * state is kept between calls except the serializer instance itself, and the two toObject
 * overloads differ only in how much of the array they pass on.
 */
using System;
using System.IO;



namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Holds no instance state, because every member shown is static. Calls from anywhere use the
	/// class name and share the single serializer in model, with no setup beyond the type's static
	/// initialization.
	/// </summary>
	public class PBConvert
	{
		/// <summary>
		/// Created once, when the class is first used, and then reused by every toObject and
		/// toBytes call, so reading and writing go through the same serializer object. Nothing here
		/// replaces or resets it, and no lock surrounds its use.
		/// </summary>
		private static CommunicationSerializer model = new CommunicationSerializer();

		/// <summary>
		/// 转为对像
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="messageType">Message type.</param>
		/// <param name="data">Data.</param>
		public static object toObject(int messageType,byte[] data)
		{
			// Passes the whole array as the slice, so startIndex is 0 and length is the array
			// size. A null array fails here on data.Length with a NullReferenceException before
			// any stream is built. An empty array gives a zero-length stream that still reaches
			// the switch.
			return toObject(messageType,data,0,data.Length);
		}
		
		/// <summary>
		/// 转为对像
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="messageType">Message type.</param>
		/// <param name="data">Data.</param>
		/// <param name="startIndex">Start index.</param>
		/// <param name="length">Length.</param>
		public static object toObject(int messageType,byte[] data,int startIndex,int length)
		{
			// Starts as null and is set only inside a matching case. An unknown messageType
			// therefore falls through to the end, and the method returns null instead of throwing.
			object obj=null;
			// The stream covers only bytes startIndex through startIndex+length-1 of data, and its
			// Position 0 corresponds to startIndex. For example, with a 20-byte buffer whose first
			// 6 bytes are a header, toObject(10009, buf, 6, 14) lets the serializer read buf[6] to
			// buf[19]. A negative index or length, or a slice running past the end such as 6 + 15
			// > 20, makes the constructor throw before the switch runs. The using block disposes
			// the stream on every exit, including an exception thrown by Deserialize.
			using (MemoryStream msstream = new MemoryStream(data, startIndex, length))
			{
				
				// Every case takes the same two steps. It creates an empty instance of the class
				// for the code, then has the shared serializer read from the stream into that
				// instance, passing the matching typeof. The result is the instance created here,
				// filled in place; obj is never reassigned from the serializer call. The new
				// instance and the typeof argument must name the same class, so keep the two in
				// step whenever a case is edited or copied.
				switch(messageType)
				{
					// 10001 is the only code in the table whose class has neither the CS nor the
					// SC prefix. From 10002 on, the codes come in CS and SC pairs.
					case 10001 :
					{
						obj=new ErrorMessage();
						// The stream is fresh, so its Position is still at the start of the slice
						// when it is handed to the serializer.
						model.Deserialize(msstream,obj, typeof(ErrorMessage));
						
						break;
					}
					// From here the codes run without gaps up to 10197. In most pairs the even
					// code takes a CS class and the following odd code takes the SC class with the
					// same remaining name, as 10002 and 10003 do here.
					case 10002 :
					{
						obj=new CSAskZoneList();
						model.Deserialize(msstream,obj, typeof(CSAskZoneList));
						
						break;
					}
					case 10003 :
					{
						obj=new SCAskZoneList();
						model.Deserialize(msstream,obj, typeof(SCAskZoneList));
						
						break;
					}
					case 10004 :
					{
						obj=new CSQuickLogin();
						model.Deserialize(msstream,obj, typeof(CSQuickLogin));
						
						break;
					}
					case 10005 :
					{
						obj=new SCQuickLogin();
						model.Deserialize(msstream,obj, typeof(SCQuickLogin));
						
						break;
					}
					case 10006 :
					{
						obj=new CSRegister();
						model.Deserialize(msstream,obj, typeof(CSRegister));
						
						break;
					}
					case 10007 :
					{
						obj=new SCRegister();
						model.Deserialize(msstream,obj, typeof(SCRegister));
						
						break;
					}
					case 10008 :
					{
						obj=new CSLogin();
						model.Deserialize(msstream,obj, typeof(CSLogin));
						
						break;
					}
					case 10009 :
					{
						obj=new SCLogin();
						model.Deserialize(msstream,obj, typeof(SCLogin));
						
						break;
					}
					case 10010 :
					{
						obj=new CSBeginGame();
						model.Deserialize(msstream,obj, typeof(CSBeginGame));
						
						break;
					}
					case 10011 :
					{
						obj=new SCBeginGame();
						model.Deserialize(msstream,obj, typeof(SCBeginGame));
						
						break;
					}
					case 10012 :
					{
						obj=new CSCheckSDK();
						model.Deserialize(msstream,obj, typeof(CSCheckSDK));
						
						break;
					}
					case 10013 :
					{
						obj=new SCCheckSDK();
						model.Deserialize(msstream,obj, typeof(SCCheckSDK));
						
						break;
					}
					case 10014 :
					{
						obj=new CSCheckOrder();
						model.Deserialize(msstream,obj, typeof(CSCheckOrder));
						
						break;
					}
					case 10015 :
					{
						obj=new SCCheckOrder();
						model.Deserialize(msstream,obj, typeof(SCCheckOrder));
						
						break;
					}
					case 10016 :
					{
						obj=new CSGoodsCompound();
						model.Deserialize(msstream,obj, typeof(CSGoodsCompound));
						
						break;
					}
					case 10017 :
					{
						obj=new SCGoodsCompound();
						model.Deserialize(msstream,obj, typeof(SCGoodsCompound));
						
						break;
					}
					case 10018 :
					{
						obj=new CSSellGoods();
						model.Deserialize(msstream,obj, typeof(CSSellGoods));
						
						break;
					}
					case 10019 :
					{
						obj=new SCSellGoods();
						model.Deserialize(msstream,obj, typeof(SCSellGoods));
						
						break;
					}
					case 10020 :
					{
						obj=new CSAdvanceHero();
						model.Deserialize(msstream,obj, typeof(CSAdvanceHero));
						
						break;
					}
					case 10021 :
					{
						obj=new SCAdvanceHero();
						model.Deserialize(msstream,obj, typeof(SCAdvanceHero));
						
						break;
					}
					case 10022 :
					{
						obj=new CSEvolvementHero();
						model.Deserialize(msstream,obj, typeof(CSEvolvementHero));
						
						break;
					}
					case 10023 :
					{
						obj=new SCEvolvementHero();
						model.Deserialize(msstream,obj, typeof(SCEvolvementHero));
						
						break;
					}
					case 10024 :
					{
						obj=new CSAddExpToHero();
						model.Deserialize(msstream,obj, typeof(CSAddExpToHero));
						
						break;
					}
					case 10025 :
					{
						obj=new SCAddExpToHero();
						model.Deserialize(msstream,obj, typeof(SCAddExpToHero));
						
						break;
					}
					case 10026 :
					{
						obj=new CSSummonHero();
						model.Deserialize(msstream,obj, typeof(CSSummonHero));
						
						break;
					}
					case 10027 :
					{
						obj=new SCSummonHero();
						model.Deserialize(msstream,obj, typeof(SCSummonHero));
						
						break;
					}
					case 10028 :
					{
						obj=new CSBeginBattle();
						model.Deserialize(msstream,obj, typeof(CSBeginBattle));
						
						break;
					}
					case 10029 :
					{
						obj=new SCBeginBattle();
						model.Deserialize(msstream,obj, typeof(SCBeginBattle));
						
						break;
					}
					case 10030 :
					{
						obj=new CSEndBattle();
						model.Deserialize(msstream,obj, typeof(CSEndBattle));
						
						break;
					}
					case 10031 :
					{
						obj=new SCEndBattle();
						model.Deserialize(msstream,obj, typeof(SCEndBattle));
						
						break;
					}
					case 10032 :
					{
						obj=new CSJumpBattle();
						model.Deserialize(msstream,obj, typeof(CSJumpBattle));
						
						break;
					}
					case 10033 :
					{
						obj=new SCJumpBattle();
						model.Deserialize(msstream,obj, typeof(SCJumpBattle));
						
						break;
					}
					case 10034 :
					{
						obj=new CSSellGoodsInShop();
						model.Deserialize(msstream,obj, typeof(CSSellGoodsInShop));
						
						break;
					}
					case 10035 :
					{
						obj=new SCSellGoodsInShop();
						model.Deserialize(msstream,obj, typeof(SCSellGoodsInShop));
						
						break;
					}
					case 10036 :
					{
						obj=new CSUpgradeHeroSkill();
						model.Deserialize(msstream,obj, typeof(CSUpgradeHeroSkill));
						
						break;
					}
					case 10037 :
					{
						obj=new SCUpgradeHeroSkill();
						model.Deserialize(msstream,obj, typeof(SCUpgradeHeroSkill));
						
						break;
					}
					case 10038 :
					{
						obj=new CSEquipToHero();
						model.Deserialize(msstream,obj, typeof(CSEquipToHero));
						
						break;
					}
					case 10039 :
					{
						obj=new SCEquipToHero();
						model.Deserialize(msstream,obj, typeof(SCEquipToHero));
						
						break;
					}
					case 10040 :
					{
						obj=new CSEquipsToHero();
						model.Deserialize(msstream,obj, typeof(CSEquipsToHero));
						
						break;
					}
					case 10041 :
					{
						obj=new SCEquipsToHero();
						model.Deserialize(msstream,obj, typeof(SCEquipsToHero));
						
						break;
					}
					case 10042 :
					{
						obj=new CSAskShopItemList();
						model.Deserialize(msstream,obj, typeof(CSAskShopItemList));
						
						break;
					}
					case 10043 :
					{
						obj=new SCAskShopItemList();
						model.Deserialize(msstream,obj, typeof(SCAskShopItemList));
						
						break;
					}
					case 10044 :
					{
						obj=new CSRefreshShop();
						model.Deserialize(msstream,obj, typeof(CSRefreshShop));
						
						break;
					}
					case 10045 :
					{
						obj=new SCRefreshShop();
						model.Deserialize(msstream,obj, typeof(SCRefreshShop));
						
						break;
					}
					case 10046 :
					{
						obj=new CSBuyItemInShop();
						model.Deserialize(msstream,obj, typeof(CSBuyItemInShop));
						
						break;
					}
					case 10047 :
					{
						obj=new SCBuyItemInShop();
						model.Deserialize(msstream,obj, typeof(SCBuyItemInShop));
						
						break;
					}
					case 10048 :
					{
						obj=new CSFinishTask();
						model.Deserialize(msstream,obj, typeof(CSFinishTask));
						
						break;
					}
					case 10049 :
					{
						obj=new SCFinishTask();
						model.Deserialize(msstream,obj, typeof(SCFinishTask));
						
						break;
					}
					case 10050 :
					{
						obj=new CSAskTaskList();
						model.Deserialize(msstream,obj, typeof(CSAskTaskList));
						
						break;
					}
					case 10051 :
					{
						obj=new SCAskTaskList();
						model.Deserialize(msstream,obj, typeof(SCAskTaskList));
						
						break;
					}
					case 10052 :
					{
						obj=new CSRandomName();
						model.Deserialize(msstream,obj, typeof(CSRandomName));
						
						break;
					}
					case 10053 :
					{
						obj=new SCRandomName();
						model.Deserialize(msstream,obj, typeof(SCRandomName));
						
						break;
					}
					case 10054 :
					{
						// The pairing order breaks between 10054 and 10057. The two CS classes
						// come first and the two SC classes follow in reverse order, so by name
						// 10054 pairs with 10057 and 10055 with 10056.
						obj=new CSChangePlayerName();
						model.Deserialize(msstream,obj, typeof(CSChangePlayerName));
						
						break;
					}
					case 10055 :
					{
						obj=new CSChanageHeadPoto();
						model.Deserialize(msstream,obj, typeof(CSChanageHeadPoto));
						
						break;
					}
					case 10056 :
					{
						obj=new SCChanageHeadPoto();
						model.Deserialize(msstream,obj, typeof(SCChanageHeadPoto));
						
						break;
					}
					// This code matches by name with 10054, not with 10056. Reading the code order
					// alone here would pair the wrong classes.
					case 10057 :
					{
						obj=new SCChangePlayerName();
						model.Deserialize(msstream,obj, typeof(SCChangePlayerName));
						
						break;
					}
					// From 10058 the even-CS, odd-SC order resumes, and it holds through the last
					// case.
					case 10058 :
					{
						obj=new CSBuyPower();
						model.Deserialize(msstream,obj, typeof(CSBuyPower));
						
						break;
					}
					case 10059 :
					{
						obj=new SCBuyPower();
						model.Deserialize(msstream,obj, typeof(SCBuyPower));
						
						break;
					}
					case 10060 :
					{
						obj=new CSAddObject();
						model.Deserialize(msstream,obj, typeof(CSAddObject));
						
						break;
					}
					case 10061 :
					{
						obj=new SCAddObject();
						model.Deserialize(msstream,obj, typeof(SCAddObject));
						
						break;
					}
					case 10062 :
					{
						obj=new CSSignIn();
						model.Deserialize(msstream,obj, typeof(CSSignIn));
						
						break;
					}
					case 10063 :
					{
						obj=new SCSignIn();
						model.Deserialize(msstream,obj, typeof(SCSignIn));
						
						break;
					}
					case 10064 :
					{
						obj=new CSAskSignInInfo();
						model.Deserialize(msstream,obj, typeof(CSAskSignInInfo));
						
						break;
					}
					case 10065 :
					{
						obj=new SCAskSignInInfo();
						model.Deserialize(msstream,obj, typeof(SCAskSignInInfo));
						
						break;
					}
					case 10066 :
					{
						obj=new CSAskSignInPlayerInfo();
						model.Deserialize(msstream,obj, typeof(CSAskSignInPlayerInfo));
						
						break;
					}
					case 10067 :
					{
						obj=new SCAskSignInPlayerInfo();
						model.Deserialize(msstream,obj, typeof(SCAskSignInPlayerInfo));
						
						break;
					}
					case 10068 :
					{
						obj=new CSUseGoldFinger();
						model.Deserialize(msstream,obj, typeof(CSUseGoldFinger));
						
						break;
					}
					case 10069 :
					{
						obj=new SCUseGoldFinger();
						model.Deserialize(msstream,obj, typeof(SCUseGoldFinger));
						
						break;
					}
					case 10070 :
					{
						obj=new CSGetMail();
						model.Deserialize(msstream,obj, typeof(CSGetMail));
						
						break;
					}
					case 10071 :
					{
						obj=new SCGetMail();
						model.Deserialize(msstream,obj, typeof(SCGetMail));
						
						break;
					}
					case 10072 :
					{
						obj=new CSMailReadState();
						model.Deserialize(msstream,obj, typeof(CSMailReadState));
						
						break;
					}
					case 10073 :
					{
						obj=new SCMailReadState();
						model.Deserialize(msstream,obj, typeof(SCMailReadState));
						
						break;
					}
					case 10074 :
					{
						obj=new CSGetMailAccessory();
						model.Deserialize(msstream,obj, typeof(CSGetMailAccessory));
						
						break;
					}
					case 10075 :
					{
						obj=new SCGetMailAccessory();
						model.Deserialize(msstream,obj, typeof(SCGetMailAccessory));
						
						break;
					}
					case 10076 :
					{
						obj=new CSAskBoxList();
						model.Deserialize(msstream,obj, typeof(CSAskBoxList));
						
						break;
					}
					case 10077 :
					{
						obj=new SCAskBoxList();
						model.Deserialize(msstream,obj, typeof(SCAskBoxList));
						
						break;
					}
					case 10078 :
					{
						obj=new CSGamble();
						model.Deserialize(msstream,obj, typeof(CSGamble));
						
						break;
					}
					case 10079 :
					{
						obj=new SCGamble();
						model.Deserialize(msstream,obj, typeof(SCGamble));
						
						break;
					}
					case 10080 :
					{
						obj=new CSBuySkillPoint();
						model.Deserialize(msstream,obj, typeof(CSBuySkillPoint));
						
						break;
					}
					case 10081 :
					{
						obj=new SCBuySkillPoint();
						model.Deserialize(msstream,obj, typeof(SCBuySkillPoint));
						
						break;
					}
					case 10082 :
					{
						obj=new CSGetServerTime();
						model.Deserialize(msstream,obj, typeof(CSGetServerTime));
						
						break;
					}
					case 10083 :
					{
						obj=new SCGetServerTime();
						model.Deserialize(msstream,obj, typeof(SCGetServerTime));
						
						break;
					}
					case 10084 :
					{
						obj=new CSInitPlayerExtends();
						model.Deserialize(msstream,obj, typeof(CSInitPlayerExtends));
						
						break;
					}
					case 10085 :
					{
						obj=new SCInitPlayerExtends();
						model.Deserialize(msstream,obj, typeof(SCInitPlayerExtends));
						
						break;
					}
					case 10086 :
					{
						obj=new CSResetCopyTimes();
						model.Deserialize(msstream,obj, typeof(CSResetCopyTimes));
						
						break;
					}
					case 10087 :
					{
						obj=new SCResetCopyTimes();
						model.Deserialize(msstream,obj, typeof(SCResetCopyTimes));
						
						break;
					}
					case 10088 :
					{
						obj=new CSEquipEnchanting();
						model.Deserialize(msstream,obj, typeof(CSEquipEnchanting));
						
						break;
					}
					case 10089 :
					{
						obj=new SCEquipEnchanting();
						model.Deserialize(msstream,obj, typeof(SCEquipEnchanting));
						
						break;
					}
					case 10090 :
					{
						obj=new CSAutoEquipEnchanting();
						model.Deserialize(msstream,obj, typeof(CSAutoEquipEnchanting));
						
						break;
					}
					case 10091 :
					{
						obj=new SCAutoEquipEnchanting();
						model.Deserialize(msstream,obj, typeof(SCAutoEquipEnchanting));
						
						break;
					}
					case 10092 :
					{
						obj=new CSInitArena();
						model.Deserialize(msstream,obj, typeof(CSInitArena));
						
						break;
					}
					case 10093 :
					{
						obj=new SCInitArena();
						model.Deserialize(msstream,obj, typeof(SCInitArena));
						
						break;
					}
					case 10094 :
					{
						obj=new CSIntoArena();
						model.Deserialize(msstream,obj, typeof(CSIntoArena));
						
						break;
					}
					case 10095 :
					{
						obj=new SCIntoArena();
						model.Deserialize(msstream,obj, typeof(SCIntoArena));
						
						break;
					}
					case 10096 :
					{
						obj=new CSChangeArenaEnemy();
						model.Deserialize(msstream,obj, typeof(CSChangeArenaEnemy));
						
						break;
					}
					case 10097 :
					{
						obj=new SCChangeArenaEnemy();
						model.Deserialize(msstream,obj, typeof(SCChangeArenaEnemy));
						
						break;
					}
					case 10098 :
					{
						obj=new CSGetRankInfo();
						model.Deserialize(msstream,obj, typeof(CSGetRankInfo));
						
						break;
					}
					case 10099 :
					{
						obj=new SCGetRankInfo();
						model.Deserialize(msstream,obj, typeof(SCGetRankInfo));
						
						break;
					}
					// Worked example: a messageType of 10100 skips every earlier label and matches
					// here, so obj becomes a CSGetArenaReport filled from the slice. The next
					// number, 10101, would give the SC class instead.
					case 10100 :
					{
						obj=new CSGetArenaReport();
						model.Deserialize(msstream,obj, typeof(CSGetArenaReport));
						
						break;
					}
					case 10101 :
					{
						obj=new SCGetArenaReport();
						model.Deserialize(msstream,obj, typeof(SCGetArenaReport));
						
						break;
					}
					case 10102 :
					{
						obj=new CSLookArenaAttackReport();
						model.Deserialize(msstream,obj, typeof(CSLookArenaAttackReport));
						
						break;
					}
					case 10103 :
					{
						obj=new SCLookArenaAttackReport();
						model.Deserialize(msstream,obj, typeof(SCLookArenaAttackReport));
						
						break;
					}
					case 10104 :
					{
						obj=new CSGetPlayerInfo();
						model.Deserialize(msstream,obj, typeof(CSGetPlayerInfo));
						
						break;
					}
					case 10105 :
					{
						obj=new SCGetPlayerInfo();
						model.Deserialize(msstream,obj, typeof(SCGetPlayerInfo));
						
						break;
					}
					case 10106 :
					{
						obj=new CSBuyArenaTimes();
						model.Deserialize(msstream,obj, typeof(CSBuyArenaTimes));
						
						break;
					}
					case 10107 :
					{
						obj=new SCBuyArenaTimes();
						model.Deserialize(msstream,obj, typeof(SCBuyArenaTimes));
						
						break;
					}
					case 10108 :
					{
						obj=new CSArenaShowRedPoint();
						model.Deserialize(msstream,obj, typeof(CSArenaShowRedPoint));
						
						break;
					}
					case 10109 :
					{
						obj=new SCArenaShowRedPoint();
						model.Deserialize(msstream,obj, typeof(SCArenaShowRedPoint));
						
						break;
					}
					case 10110 :
					{
						obj=new CSKillCoolingTime();
						model.Deserialize(msstream,obj, typeof(CSKillCoolingTime));
						
						break;
					}
					case 10111 :
					{
						obj=new SCKillCoolingTime();
						model.Deserialize(msstream,obj, typeof(SCKillCoolingTime));
						
						break;
					}
					case 10112 :
					{
						obj=new CSArenaAttack();
						model.Deserialize(msstream,obj, typeof(CSArenaAttack));
						
						break;
					}
					case 10113 :
					{
						obj=new SCArenaAttack();
						model.Deserialize(msstream,obj, typeof(SCArenaAttack));
						
						break;
					}
					case 10114 :
					{
						obj=new CSArenaResult();
						model.Deserialize(msstream,obj, typeof(CSArenaResult));
						
						break;
					}
					case 10115 :
					{
						obj=new SCArenaResult();
						model.Deserialize(msstream,obj, typeof(SCArenaResult));
						
						break;
					}
					case 10116 :
					{
						obj=new CSAskExpeditionInfo();
						model.Deserialize(msstream,obj, typeof(CSAskExpeditionInfo));
						
						break;
					}
					case 10117 :
					{
						obj=new SCAskExpeditionInfo();
						model.Deserialize(msstream,obj, typeof(SCAskExpeditionInfo));
						
						break;
					}
					case 10118 :
					{
						obj=new CSResetExpedition();
						model.Deserialize(msstream,obj, typeof(CSResetExpedition));
						
						break;
					}
					case 10119 :
					{
						obj=new SCResetExpedition();
						model.Deserialize(msstream,obj, typeof(SCResetExpedition));
						
						break;
					}
					case 10120 :
					{
						obj=new CSSettleExpedition();
						model.Deserialize(msstream,obj, typeof(CSSettleExpedition));
						
						break;
					}
					case 10121 :
					{
						obj=new SCSettleExpedition();
						model.Deserialize(msstream,obj, typeof(SCSettleExpedition));
						
						break;
					}
					case 10122 :
					{
						obj=new CSExpeditionBox();
						model.Deserialize(msstream,obj, typeof(CSExpeditionBox));
						
						break;
					}
					case 10123 :
					{
						obj=new SCExpeditionBox();
						model.Deserialize(msstream,obj, typeof(SCExpeditionBox));
						
						break;
					}
					case 10124 :
					{
						obj=new CSExpeditionEmploy();
						model.Deserialize(msstream,obj, typeof(CSExpeditionEmploy));
						
						break;
					}
					case 10125 :
					{
						obj=new SCExpeditionEmploy();
						model.Deserialize(msstream,obj, typeof(SCExpeditionEmploy));
						
						break;
					}
					case 10126 :
					{
						obj=new CSInitExpeditionCopy();
						model.Deserialize(msstream,obj, typeof(CSInitExpeditionCopy));
						
						break;
					}
					case 10127 :
					{
						obj=new SCInitExpeditionCopy();
						model.Deserialize(msstream,obj, typeof(SCInitExpeditionCopy));
						
						break;
					}
					case 10128 :
					{
						obj=new CSStartExpedition();
						model.Deserialize(msstream,obj, typeof(CSStartExpedition));
						
						break;
					}
					case 10129 :
					{
						obj=new SCStartExpedition();
						model.Deserialize(msstream,obj, typeof(SCStartExpedition));
						
						break;
					}
					case 10130 :
					{
						obj=new CSAskPlayerMineralList();
						model.Deserialize(msstream,obj, typeof(CSAskPlayerMineralList));
						
						break;
					}
					case 10131 :
					{
						obj=new SCAskPlayerMineralList();
						model.Deserialize(msstream,obj, typeof(SCAskPlayerMineralList));
						
						break;
					}
					case 10132 :
					{
						obj=new CSSearchMineral();
						model.Deserialize(msstream,obj, typeof(CSSearchMineral));
						
						break;
					}
					case 10133 :
					{
						obj=new SCSearchMineral();
						model.Deserialize(msstream,obj, typeof(SCSearchMineral));
						
						break;
					}
					case 10134 :
					{
						obj=new CSBeginAttackMineral();
						model.Deserialize(msstream,obj, typeof(CSBeginAttackMineral));
						
						break;
					}
					case 10135 :
					{
						obj=new SCBeginAttackMineral();
						model.Deserialize(msstream,obj, typeof(SCBeginAttackMineral));
						
						break;
					}
					case 10136 :
					{
						obj=new CSEndAttackMineral();
						model.Deserialize(msstream,obj, typeof(CSEndAttackMineral));
						
						break;
					}
					case 10137 :
					{
						obj=new SCEndAttackMineral();
						model.Deserialize(msstream,obj, typeof(SCEndAttackMineral));
						
						break;
					}
					case 10138 :
					{
						obj=new CSChangeDefendHero();
						model.Deserialize(msstream,obj, typeof(CSChangeDefendHero));
						
						break;
					}
					case 10139 :
					{
						obj=new SCChangeDefendHero();
						model.Deserialize(msstream,obj, typeof(SCChangeDefendHero));
						
						break;
					}
					case 10140 :
					{
						obj=new CSLeaveMineral();
						model.Deserialize(msstream,obj, typeof(CSLeaveMineral));
						
						break;
					}
					case 10141 :
					{
						obj=new SCLeaveMineral();
						model.Deserialize(msstream,obj, typeof(SCLeaveMineral));
						
						break;
					}
					case 10142 :
					{
						obj=new CSSendDefendInvite();
						model.Deserialize(msstream,obj, typeof(CSSendDefendInvite));
						
						break;
					}
					case 10143 :
					{
						obj=new SCSendDefendInvite();
						model.Deserialize(msstream,obj, typeof(SCSendDefendInvite));
						
						break;
					}
					case 10144 :
					{
						obj=new CSViewDefendHistory();
						model.Deserialize(msstream,obj, typeof(CSViewDefendHistory));
						
						break;
					}
					case 10145 :
					{
						obj=new SCViewDefendHistory();
						model.Deserialize(msstream,obj, typeof(SCViewDefendHistory));
						
						break;
					}
					case 10146 :
					{
						obj=new CSViewDefendHistoryDetail();
						model.Deserialize(msstream,obj, typeof(CSViewDefendHistoryDetail));
						
						break;
					}
					case 10147 :
					{
						obj=new SCViewDefendHistoryDetail();
						model.Deserialize(msstream,obj, typeof(SCViewDefendHistoryDetail));
						
						break;
					}
					case 10148 :
					{
						obj=new CSGetDefendPower();
						model.Deserialize(msstream,obj, typeof(CSGetDefendPower));
						
						break;
					}
					case 10149 :
					{
						obj=new SCGetDefendPower();
						model.Deserialize(msstream,obj, typeof(SCGetDefendPower));
						
						break;
					}
					case 10150 :
					{
						obj=new CSReChargeTest();
						model.Deserialize(msstream,obj, typeof(CSReChargeTest));
						
						break;
					}
					case 10151 :
					{
						obj=new SCReChargeTest();
						model.Deserialize(msstream,obj, typeof(SCReChargeTest));
						
						break;
					}
					case 10152 :
					{
						obj=new CSReCharge();
						model.Deserialize(msstream,obj, typeof(CSReCharge));
						
						break;
					}
					case 10153 :
					{
						obj=new SCReCharge();
						model.Deserialize(msstream,obj, typeof(SCReCharge));
						
						break;
					}
					case 10154 :
					{
						obj=new CSAskReChargeList();
						model.Deserialize(msstream,obj, typeof(CSAskReChargeList));
						
						break;
					}
					case 10155 :
					{
						obj=new SCAskReChargeList();
						model.Deserialize(msstream,obj, typeof(SCAskReChargeList));
						
						break;
					}
					case 10156 :
					{
						obj=new CSUseActiveCode();
						model.Deserialize(msstream,obj, typeof(CSUseActiveCode));
						
						break;
					}
					case 10157 :
					{
						obj=new SCUseActiveCode();
						model.Deserialize(msstream,obj, typeof(SCUseActiveCode));
						
						break;
					}
					case 10158 :
					{
						obj=new CSGameState();
						model.Deserialize(msstream,obj, typeof(CSGameState));
						
						break;
					}
					case 10159 :
					{
						obj=new SCGameState();
						model.Deserialize(msstream,obj, typeof(SCGameState));
						
						break;
					}
					case 10160 :
					{
						obj=new CSChangeUserGuide();
						model.Deserialize(msstream,obj, typeof(CSChangeUserGuide));
						
						break;
					}
					case 10161 :
					{
						obj=new SCChangeUserGuide();
						model.Deserialize(msstream,obj, typeof(SCChangeUserGuide));
						
						break;
					}
					case 10162 :
					{
						obj=new CSGameVersion();
						model.Deserialize(msstream,obj, typeof(CSGameVersion));
						
						break;
					}
					case 10163 :
					{
						obj=new SCGameVersion();
						model.Deserialize(msstream,obj, typeof(SCGameVersion));
						
						break;
					}
					case 10164 :
					{
						obj=new CSAskUnionInfo();
						model.Deserialize(msstream,obj, typeof(CSAskUnionInfo));
						
						break;
					}
					case 10165 :
					{
						obj=new SCAskUnionInfo();
						model.Deserialize(msstream,obj, typeof(SCAskUnionInfo));
						
						break;
					}
					case 10166 :
					{
						obj=new CSCreateUnion();
						model.Deserialize(msstream,obj, typeof(CSCreateUnion));
						
						break;
					}
					case 10167 :
					{
						obj=new SCCreateUnion();
						model.Deserialize(msstream,obj, typeof(SCCreateUnion));
						
						break;
					}
					case 10168 :
					{
						obj=new CSSearchUnion();
						model.Deserialize(msstream,obj, typeof(CSSearchUnion));
						
						break;
					}
					case 10169 :
					{
						obj=new SCSearchUnion();
						model.Deserialize(msstream,obj, typeof(SCSearchUnion));
						
						break;
					}
					case 10170 :
					{
						obj=new CSAskUnionApply();
						model.Deserialize(msstream,obj, typeof(CSAskUnionApply));
						
						break;
					}
					case 10171 :
					{
						obj=new SCAskUnionApply();
						model.Deserialize(msstream,obj, typeof(SCAskUnionApply));
						
						break;
					}
					case 10172 :
					{
						obj=new CSApplyUnion();
						model.Deserialize(msstream,obj, typeof(CSApplyUnion));
						
						break;
					}
					case 10173 :
					{
						obj=new SCApplyUnion();
						model.Deserialize(msstream,obj, typeof(SCApplyUnion));
						
						break;
					}
					case 10174 :
					{
						obj=new CSConfirmApply();
						model.Deserialize(msstream,obj, typeof(CSConfirmApply));
						
						break;
					}
					case 10175 :
					{
						obj=new SCConfirmApply();
						model.Deserialize(msstream,obj, typeof(SCConfirmApply));
						
						break;
					}
					case 10176 :
					{
						obj=new CSModifyUnionNotice();
						model.Deserialize(msstream,obj, typeof(CSModifyUnionNotice));
						
						break;
					}
					case 10177 :
					{
						obj=new SCModifyUnionNotice();
						model.Deserialize(msstream,obj, typeof(SCModifyUnionNotice));
						
						break;
					}
					case 10178 :
					{
						obj=new CSModifyUnion();
						model.Deserialize(msstream,obj, typeof(CSModifyUnion));
						
						break;
					}
					case 10179 :
					{
						obj=new SCModifyUnion();
						model.Deserialize(msstream,obj, typeof(SCModifyUnion));
						
						break;
					}
					case 10180 :
					{
						obj=new CSDissolveUnion();
						model.Deserialize(msstream,obj, typeof(CSDissolveUnion));
						
						break;
					}
					case 10181 :
					{
						obj=new SCDissolveUnion();
						model.Deserialize(msstream,obj, typeof(SCDissolveUnion));
						
						break;
					}
					case 10182 :
					{
						obj=new CSUnionManage();
						model.Deserialize(msstream,obj, typeof(CSUnionManage));
						
						break;
					}
					case 10183 :
					{
						obj=new SCUnionManage();
						model.Deserialize(msstream,obj, typeof(SCUnionManage));
						
						break;
					}
					case 10184 :
					{
						obj=new CSLeaveUnion();
						model.Deserialize(msstream,obj, typeof(CSLeaveUnion));
						
						break;
					}
					case 10185 :
					{
						obj=new SCLeaveUnion();
						model.Deserialize(msstream,obj, typeof(SCLeaveUnion));
						
						break;
					}
					case 10186 :
					{
						obj=new CSWorshipGive();
						model.Deserialize(msstream,obj, typeof(CSWorshipGive));
						
						break;
					}
					case 10187 :
					{
						obj=new SCWorshipGive();
						model.Deserialize(msstream,obj, typeof(SCWorshipGive));
						
						break;
					}
					case 10188 :
					{
						obj=new CSWorshipGet();
						model.Deserialize(msstream,obj, typeof(CSWorshipGet));
						
						break;
					}
					case 10189 :
					{
						obj=new SCWorshipGet();
						model.Deserialize(msstream,obj, typeof(SCWorshipGet));
						
						break;
					}
					case 10190 :
					{
						obj=new CSGetWorshipInfo();
						model.Deserialize(msstream,obj, typeof(CSGetWorshipInfo));
						
						break;
					}
					case 10191 :
					{
						obj=new SCGetWorshipInfo();
						model.Deserialize(msstream,obj, typeof(SCGetWorshipInfo));
						
						break;
					}
					case 10192 :
					{
						obj=new CSSqliteUnzipPwd();
						model.Deserialize(msstream,obj, typeof(CSSqliteUnzipPwd));
						
						break;
					}
					case 10193 :
					{
						obj=new SCSqliteUnzipPwd();
						model.Deserialize(msstream,obj, typeof(SCSqliteUnzipPwd));
						
						break;
					}
					case 10194 :
					{
						obj=new CSChangeLastLoginTime();
						model.Deserialize(msstream,obj, typeof(CSChangeLastLoginTime));
						
						break;
					}
					case 10195 :
					{
						obj=new SCChangeLastLoginTime();
						model.Deserialize(msstream,obj, typeof(SCChangeLastLoginTime));
						
						break;
					}
					case 10196 :
					{
						// 10196 and 10197 are the highest codes handled. A message type added
						// after them needs its own case with a number no other label uses, since
						// C# rejects duplicate case values at compile time; the next free number
						// is 10198.
						obj=new CSRefreshData();
						model.Deserialize(msstream,obj, typeof(CSRefreshData));
						
						break;
					}
					case 10197 :
					{
						obj=new SCRefreshData();
						model.Deserialize(msstream,obj, typeof(SCRefreshData));
						
						break;
					}
					// Any code outside 10001 to 10197, including 0 and negative values, lands here
					// and leaves obj null. The bytes in the stream are then never read, so callers
					// must check for null to tell an unknown type apart from a decoded message.
					default:
					{
						break;
					}
					
				}
			}
			// Returned after the using block has disposed the stream. obj is either null, for an
			// unhandled code, or the instance built in its case.
			return obj;
		}
		
		/// <summary>
		/// 获得协议的字节流
		/// </summary>
		/// <returns>The bytes.</returns>
		/// <param name="messageType">Message type.</param>
		/// <param name="obj">Object.</param>
		public static byte[] toBytes(int messageType,object obj)
		{
			// Set to null only so the variable is definitely assigned. Once the using block
			// completes without an exception, it always holds a new array, possibly of length 0.
			byte[] data=null;
			// A MemoryStream created without a buffer grows as the serializer writes, so the
			// message size does not have to be known in advance.
			using (MemoryStream msstream = new MemoryStream())
			{
				// After this call the stream's Position sits just past the last written byte, and
				// Length equals the number of bytes written.
				model.Serialize(msstream, obj);
				// Rewinds before reading. Read starts at the current Position, and if it were left
				// at the end it would copy 0 bytes, leaving a correctly sized array of zeros.
				msstream.Position = 0;
				// Length counts every byte the serializer wrote; for example, it is 37 after a
				// 37-byte message. The cast to int is needed because both the array size and
				// Read's count take an int.
				int length = (int)msstream.Length;
				// Sized exactly to the written bytes, so callers never get the spare trailing
				// capacity the stream's internal buffer may hold.
				data = new byte[length];
				// On a MemoryStream, one Read copies every requested byte that remains. A single
				// call therefore fills data from index 0 to length-1.
				msstream.Read(data, 0, length);
			}
			// An exception from the serializer leaves the using block after the stream is
			// disposed. This return is reached only when serialization completed.
			return data;
		}	
		
	}
}
