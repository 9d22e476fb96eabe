/*
 * Writes protobuf output for one object whose type the protobuf-net TypeModel behind
 * CommunicationSerializer knows, choosing the Write overload from a numeric type key. The
 * TypeModel base hands Serialize a key, the object as a plain object and a ProtoWriter. Serialize
 * casts the object to the type that key stands for and passes it, with the same writer, to the
 * static CommunicationSerializer.Write overload for that type. The key and the object's runtime
 * type have to agree: key 0 must arrive with an AddExpToHeroItem, key 432 with a UnionShow, and so
 * on. This using brings in TypeModel, the base class named in the declaration below.
 */
using ProtoBuf.Meta;
namespace Com.Cyvenex.H1.Communication {
	public sealed partial class CommunicationSerializer : TypeModel {
		/// <summary>
		/// Overrides the TypeModel member that protobuf-net calls to write one object of a model
		/// type. It returns nothing; all output goes to dest through the chosen Write. It reads no
		/// field of the model instance, so its result depends only on key, value and dest. dest's
		/// type is spelled with global::, so it binds to protobuf-net's ProtoWriter even if a
		/// namespace called ProtoBuf were nested under Com.Cyvenex.H1.Communication. A key below 0
		/// or above 432 matches no case, and with no default branch the method returns quietly
		/// without writing anything and without an error.
		/// </summary>
		protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest) {
			// Keys run without gaps from 0 to 432, giving 433 cases, and each key appears exactly
			// once. Every case does the same two things: an explicit cast of value and a call to
			// Write. Each case ends in break because C# does not allow one case to fall into the
			// next. A type added to this switch needs a number that no other case uses. Otherwise
			// the duplicate label will not compile, or the type will silently take over a number
			// that another type already depends on.
			switch(key) {
				// The explicit cast from object runs before Write. If value is neither an
				// AddExpToHeroItem nor a type derived from it, the cast throws
				// InvalidCastException and nothing is written for it. For example, key 0 arriving
				// with an ArenaReport fails at this cast, while the same ArenaReport under key 1
				// goes through. The same rule applies to every case below.
				case 0: CommunicationSerializer.Write((AddExpToHeroItem)value, dest); break;
				// The cast also decides at compile time which Write overload the call binds to:
				// the one whose first parameter accepts ArenaReport. If that overload is removed,
				// or its parameter type changes to something ArenaReport can't be passed as, this
				// line stops compiling instead of failing at run time. The same holds for every
				// case in the switch.
				case 1: CommunicationSerializer.Write((ArenaReport)value, dest); break;
				case 2: CommunicationSerializer.Write((ArenaReportItem)value, dest); break;
				case 3: CommunicationSerializer.Write((AttackTargetPackage)value, dest); break;
				case 4: CommunicationSerializer.Write((BattleHero)value, dest); break;
				case 5: CommunicationSerializer.Write((BufferPackage)value, dest); break;
				// The key is the only thing that decides which cast runs. A CodeResult arriving
				// under any number other than 6 hits some other type's cast and is rejected there,
				// unless its class derives from that type.
				case 6: CommunicationSerializer.Write((CodeResult)value, dest); break;
				// Keys 7 through 28 hold the 22 types whose names start with Config, listed one
				// after another. Giving one of these cases a different number changes which type
				// that number means for Serialize. A caller that still pairs the old number with
				// the old type would then fail at the new cast, or be written by the wrong
				// overload if the types are related by inheritance.
				case 7: CommunicationSerializer.Write((ConfigChannel)value, dest); break;
				case 8: CommunicationSerializer.Write((ConfigCycConfig)value, dest); break;
				case 9: CommunicationSerializer.Write((ConfigGameNotce)value, dest); break;
				case 10: CommunicationSerializer.Write((ConfigGameResourceUpdate)value, dest); break;
				case 11: CommunicationSerializer.Write((ConfigGameVersion)value, dest); break;
				case 12: CommunicationSerializer.Write((ConfigOtherMemcached)value, dest); break;
				case 13: CommunicationSerializer.Write((ConfigOtherSource)value, dest); break;
				case 14: CommunicationSerializer.Write((ConfigPlatform)value, dest); break;
				case 15: CommunicationSerializer.Write((ConfigPlatformChannel)value, dest); break;
				case 16: CommunicationSerializer.Write((ConfigPlatformZone)value, dest); break;
				case 17: CommunicationSerializer.Write((ConfigSDKLogin)value, dest); break;
				case 18: CommunicationSerializer.Write((ConfigSendNoticeInfo)value, dest); break;
				case 19: CommunicationSerializer.Write((ConfigSendNoticeReward)value, dest); break;
				case 20: CommunicationSerializer.Write((ConfigSendThingInfo)value, dest); break;
				case 21: CommunicationSerializer.Write((ConfigSendThingReward)value, dest); break;
				case 22: CommunicationSerializer.Write((ConfigServer)value, dest); break;
				case 23: CommunicationSerializer.Write((ConfigSourceType)value, dest); break;
				case 24: CommunicationSerializer.Write((ConfigStaticConfig)value, dest); break;
				case 25: CommunicationSerializer.Write((ConfigStatisticsInfo)value, dest); break;
				case 26: CommunicationSerializer.Write((ConfigZone)value, dest); break;
				case 27: CommunicationSerializer.Write((ConfigZoneDb)value, dest); break;
				case 28: CommunicationSerializer.Write((ConfigZoneMemcached)value, dest); break;
				// CopyDropItem at 29 sits between the Config group and the CS group. Like every
				// key here, 29 means nothing beyond selecting this cast and Write call.
				case 29: CommunicationSerializer.Write((CopyDropItem)value, dest); break;
				// Keys 30 through 127 hold the 98 types whose names start with CS. The types
				// starting with SC, at keys 329 through 426, list the same name endings in the
				// same order. So the SC type sharing an ending with the CS type at key k is at k +
				// 299. For example, CSAddExpToHero is at 30 and SCAddExpToHero at 329. Keeping
				// that offset means adding or removing types in both groups at matching positions.
				case 30: CommunicationSerializer.Write((CSAddExpToHero)value, dest); break;
				case 31: CommunicationSerializer.Write((CSAddObject)value, dest); break;
				case 32: CommunicationSerializer.Write((CSAdvanceHero)value, dest); break;
				case 33: CommunicationSerializer.Write((CSApplyUnion)value, dest); break;
				// Worked pairing: CSArenaAttack is at 34, and 34 + 299 = 333 is where
				// SCArenaAttack is cast below. The keys are separate, so each of the two types
				// must arrive under its own number.
				case 34: CommunicationSerializer.Write((CSArenaAttack)value, dest); break;
				case 35: CommunicationSerializer.Write((CSArenaResult)value, dest); break;
				case 36: CommunicationSerializer.Write((CSArenaShowRedPoint)value, dest); break;
				case 37: CommunicationSerializer.Write((CSAskBoxList)value, dest); break;
				case 38: CommunicationSerializer.Write((CSAskExpeditionInfo)value, dest); break;
				case 39: CommunicationSerializer.Write((CSAskPlayerMineralList)value, dest); break;
				case 40: CommunicationSerializer.Write((CSAskReChargeList)value, dest); break;
				case 41: CommunicationSerializer.Write((CSAskShopItemList)value, dest); break;
				case 42: CommunicationSerializer.Write((CSAskSignInInfo)value, dest); break;
				case 43: CommunicationSerializer.Write((CSAskSignInPlayerInfo)value, dest); break;
				case 44: CommunicationSerializer.Write((CSAskTaskList)value, dest); break;
				case 45: CommunicationSerializer.Write((CSAskUnionApply)value, dest); break;
				case 46: CommunicationSerializer.Write((CSAskUnionInfo)value, dest); break;
				case 47: CommunicationSerializer.Write((CSAskZoneList)value, dest); break;
				case 48: CommunicationSerializer.Write((CSAutoEquipEnchanting)value, dest); break;
				case 49: CommunicationSerializer.Write((CSBeginAttackMineral)value, dest); break;
				case 50: CommunicationSerializer.Write((CSBeginBattle)value, dest); break;
				case 51: CommunicationSerializer.Write((CSBeginGame)value, dest); break;
				case 52: CommunicationSerializer.Write((CSBuyArenaTimes)value, dest); break;
				case 53: CommunicationSerializer.Write((CSBuyItemInShop)value, dest); break;
				case 54: CommunicationSerializer.Write((CSBuyPower)value, dest); break;
				case 55: CommunicationSerializer.Write((CSBuySkillPoint)value, dest); break;
				case 56: CommunicationSerializer.Write((CSChanageHeadPoto)value, dest); break;
				case 57: CommunicationSerializer.Write((CSChangeArenaEnemy)value, dest); break;
				case 58: CommunicationSerializer.Write((CSChangeDefendHero)value, dest); break;
				case 59: CommunicationSerializer.Write((CSChangeLastLoginTime)value, dest); break;
				case 60: CommunicationSerializer.Write((CSChangePlayerName)value, dest); break;
				case 61: CommunicationSerializer.Write((CSChangeUserGuide)value, dest); break;
				case 62: CommunicationSerializer.Write((CSCheckOrder)value, dest); break;
				case 63: CommunicationSerializer.Write((CSCheckSDK)value, dest); break;
				case 64: CommunicationSerializer.Write((CSConfirmApply)value, dest); break;
				case 65: CommunicationSerializer.Write((CSCreateUnion)value, dest); break;
				case 66: CommunicationSerializer.Write((CSDissolveUnion)value, dest); break;
				case 67: CommunicationSerializer.Write((CSEndAttackMineral)value, dest); break;
				case 68: CommunicationSerializer.Write((CSEndBattle)value, dest); break;
				case 69: CommunicationSerializer.Write((CSEquipEnchanting)value, dest); break;
				case 70: CommunicationSerializer.Write((CSEquipsToHero)value, dest); break;
				case 71: CommunicationSerializer.Write((CSEquipToHero)value, dest); break;
				case 72: CommunicationSerializer.Write((CSEvolvementHero)value, dest); break;
				case 73: CommunicationSerializer.Write((CSExpeditionBox)value, dest); break;
				case 74: CommunicationSerializer.Write((CSExpeditionEmploy)value, dest); break;
				case 75: CommunicationSerializer.Write((CSFinishTask)value, dest); break;
				case 76: CommunicationSerializer.Write((CSGamble)value, dest); break;
				case 77: CommunicationSerializer.Write((CSGameState)value, dest); break;
				case 78: CommunicationSerializer.Write((CSGameVersion)value, dest); break;
				case 79: CommunicationSerializer.Write((CSGetArenaReport)value, dest); break;
				case 80: CommunicationSerializer.Write((CSGetDefendPower)value, dest); break;
				case 81: CommunicationSerializer.Write((CSGetMail)value, dest); break;
				case 82: CommunicationSerializer.Write((CSGetMailAccessory)value, dest); break;
				case 83: CommunicationSerializer.Write((CSGetPlayerInfo)value, dest); break;
				case 84: CommunicationSerializer.Write((CSGetRankInfo)value, dest); break;
				case 85: CommunicationSerializer.Write((CSGetServerTime)value, dest); break;
				case 86: CommunicationSerializer.Write((CSGetWorshipInfo)value, dest); break;
				case 87: CommunicationSerializer.Write((CSGoodsCompound)value, dest); break;
				case 88: CommunicationSerializer.Write((CSInitArena)value, dest); break;
				case 89: CommunicationSerializer.Write((CSInitExpeditionCopy)value, dest); break;
				case 90: CommunicationSerializer.Write((CSInitPlayerExtends)value, dest); break;
				case 91: CommunicationSerializer.Write((CSIntoArena)value, dest); break;
				case 92: CommunicationSerializer.Write((CSJumpBattle)value, dest); break;
				case 93: CommunicationSerializer.Write((CSKillCoolingTime)value, dest); break;
				case 94: CommunicationSerializer.Write((CSLeaveMineral)value, dest); break;
				case 95: CommunicationSerializer.Write((CSLeaveUnion)value, dest); break;
				// Trace: a CSLogin value with key 96 passes the cast and goes to the Write
				// overload taking CSLogin. The same object sent with key 395 reaches the SCLogin
				// cast instead. That cast throws InvalidCastException unless CSLogin's class
				// derives from SCLogin.
				case 96: CommunicationSerializer.Write((CSLogin)value, dest); break;
				case 97: CommunicationSerializer.Write((CSLookArenaAttackReport)value, dest); break;
				case 98: CommunicationSerializer.Write((CSMailReadState)value, dest); break;
				case 99: CommunicationSerializer.Write((CSModifyUnion)value, dest); break;
				case 100: CommunicationSerializer.Write((CSModifyUnionNotice)value, dest); break;
				case 101: CommunicationSerializer.Write((CSQuickLogin)value, dest); break;
				case 102: CommunicationSerializer.Write((CSRandomName)value, dest); break;
				case 103: CommunicationSerializer.Write((CSReCharge)value, dest); break;
				case 104: CommunicationSerializer.Write((CSReChargeTest)value, dest); break;
				case 105: CommunicationSerializer.Write((CSRefreshData)value, dest); break;
				case 106: CommunicationSerializer.Write((CSRefreshShop)value, dest); break;
				case 107: CommunicationSerializer.Write((CSRegister)value, dest); break;
				case 108: CommunicationSerializer.Write((CSResetCopyTimes)value, dest); break;
				case 109: CommunicationSerializer.Write((CSResetExpedition)value, dest); break;
				case 110: CommunicationSerializer.Write((CSSearchMineral)value, dest); break;
				case 111: CommunicationSerializer.Write((CSSearchUnion)value, dest); break;
				case 112: CommunicationSerializer.Write((CSSellGoods)value, dest); break;
				case 113: CommunicationSerializer.Write((CSSellGoodsInShop)value, dest); break;
				case 114: CommunicationSerializer.Write((CSSendDefendInvite)value, dest); break;
				case 115: CommunicationSerializer.Write((CSSettleExpedition)value, dest); break;
				case 116: CommunicationSerializer.Write((CSSignIn)value, dest); break;
				case 117: CommunicationSerializer.Write((CSSqliteUnzipPwd)value, dest); break;
				case 118: CommunicationSerializer.Write((CSStartExpedition)value, dest); break;
				case 119: CommunicationSerializer.Write((CSSummonHero)value, dest); break;
				case 120: CommunicationSerializer.Write((CSUnionManage)value, dest); break;
				// CSWorshipGive at 127 closes the CS group. Key 128 starts the types whose names
				// begin with Dict.
				case 121: CommunicationSerializer.Write((CSUpgradeHeroSkill)value, dest); break;
				case 122: CommunicationSerializer.Write((CSUseActiveCode)value, dest); break;
				case 123: CommunicationSerializer.Write((CSUseGoldFinger)value, dest); break;
				case 124: CommunicationSerializer.Write((CSViewDefendHistory)value, dest); break;
				case 125: CommunicationSerializer.Write((CSViewDefendHistoryDetail)value, dest); break;
				case 126: CommunicationSerializer.Write((CSWorshipGet)value, dest); break;
				case 127: CommunicationSerializer.Write((CSWorshipGive)value, dest); break;
				// Keys 128 through 251 hold the 124 types whose names begin with Dict, the largest
				// group in the switch. Each still has one cast and one Write call, so a change to
				// any single Dict type affects only the line that names it.
				case 128: CommunicationSerializer.Write((DictAnimationResource)value, dest); break;
				case 129: CommunicationSerializer.Write((DictArenaReward)value, dest); break;
				case 130: CommunicationSerializer.Write((DictBigCopy)value, dest); break;
				case 131: CommunicationSerializer.Write((DictBigCopyLimit)value, dest); break;
				case 132: CommunicationSerializer.Write((DictBigCopyResource)value, dest); break;
				case 133: CommunicationSerializer.Write((DictBoxCost)value, dest); break;
				case 134: CommunicationSerializer.Write((DictBoxDrop)value, dest); break;
				// DictBoxDrop45 at 135 and DictBoxDropType45 at 137 are separate types from
				// DictBoxDrop at 134. Each cast accepts only its own named type and the types
				// derived from it.
				case 135: CommunicationSerializer.Write((DictBoxDrop45)value, dest); break;
				case 136: CommunicationSerializer.Write((DictBoxDropGoodsType)value, dest); break;
				case 137: CommunicationSerializer.Write((DictBoxDropType45)value, dest); break;
				case 138: CommunicationSerializer.Write((DictBoxOdds)value, dest); break;
				case 139: CommunicationSerializer.Write((DictBoxType)value, dest); break;
				case 140: CommunicationSerializer.Write((DictBuffAnimationLocation)value, dest); break;
				case 141: CommunicationSerializer.Write((DictBuffClass)value, dest); break;
				case 142: CommunicationSerializer.Write((DictBuffFactor)value, dest); break;
				case 143: CommunicationSerializer.Write((DictCareer)value, dest); break;
				case 144: CommunicationSerializer.Write((DictClass)value, dest); break;
				case 145: CommunicationSerializer.Write((DictCopy)value, dest); break;
				case 146: CommunicationSerializer.Write((DictCopyDrop)value, dest); break;
				case 147: CommunicationSerializer.Write((DictCopyEnemy)value, dest); break;
				case 148: CommunicationSerializer.Write((DictCopyEnemySkillLevel)value, dest); break;
				case 149: CommunicationSerializer.Write((DictCopyFirstDrop)value, dest); break;
				case 150: CommunicationSerializer.Write((DictCopyJump)value, dest); break;
				case 151: CommunicationSerializer.Write((DictCopyLev)value, dest); break;
				case 152: CommunicationSerializer.Write((DictCopyLevelStory)value, dest); break;
				case 153: CommunicationSerializer.Write((DictCopyLimit)value, dest); break;
				case 154: CommunicationSerializer.Write((DictCopyReCostRule)value, dest); break;
				case 155: CommunicationSerializer.Write((DictCopyResource)value, dest); break;
				case 156: CommunicationSerializer.Write((DictDenominator)value, dest); break;
				case 157: CommunicationSerializer.Write((DictDoWay)value, dest); break;
				case 158: CommunicationSerializer.Write((DictEnemyDrop)value, dest); break;
				case 159: CommunicationSerializer.Write((DictEquipLevelFightPower)value, dest); break;
				case 160: CommunicationSerializer.Write((DictEquipQualityLevel)value, dest); break;
				case 161: CommunicationSerializer.Write((DictExpeditionBoxDrop)value, dest); break;
				case 162: CommunicationSerializer.Write((DictFamilyName)value, dest); break;
				case 163: CommunicationSerializer.Write((DictFightTransformProp)value, dest); break;
				case 164: CommunicationSerializer.Write((DictFilterWords)value, dest); break;
				case 165: CommunicationSerializer.Write((DictFristName)value, dest); break;
				case 166: CommunicationSerializer.Write((DictGoldFinger)value, dest); break;
				case 167: CommunicationSerializer.Write((DictGoldFingerOdds)value, dest); break;
				case 168: CommunicationSerializer.Write((DictGoods)value, dest); break;
				case 169: CommunicationSerializer.Write((DictGoodsCompoundRule)value, dest); break;
				case 170: CommunicationSerializer.Write((DictGoodsDesc)value, dest); break;
				case 171: CommunicationSerializer.Write((DictGoodsProp)value, dest); break;
				case 172: CommunicationSerializer.Write((DictGoodsQuality)value, dest); break;
				case 173: CommunicationSerializer.Write((DictGoodsType)value, dest); break;
				case 174: CommunicationSerializer.Write((DictHeadPoto)value, dest); break;
				case 175: CommunicationSerializer.Write((DictHeadPotoType)value, dest); break;
				case 176: CommunicationSerializer.Write((DictHero)value, dest); break;
				case 177: CommunicationSerializer.Write((DictHeroQuality)value, dest); break;
				case 178: CommunicationSerializer.Write((DictHeroQualityEquip)value, dest); break;
				case 179: CommunicationSerializer.Write((DictHeroQualityFightPower)value, dest); break;
				case 180: CommunicationSerializer.Write((DictHeroQualityProp)value, dest); break;
				case 181: CommunicationSerializer.Write((DictHeroSkill)value, dest); break;
				case 182: CommunicationSerializer.Write((DictHeroSkillBuff)value, dest); break;
				case 183: CommunicationSerializer.Write((DictHeroSkillBuffExport)value, dest); break;
				// Near-identical names are distinct types here. DictHeroSkillBuffExport at 183 and
				// DictHeroSkillBuffExprotTransform at 184 are cast separately, so renaming either
				// type means editing exactly the line that names it, or the file no longer
				// compiles.
				case 184: CommunicationSerializer.Write((DictHeroSkillBuffExprotTransform)value, dest); break;
				case 185: CommunicationSerializer.Write((DictHeroSkillBuffFactor)value, dest); break;
				case 186: CommunicationSerializer.Write((DictHeroSkillBuffFactorTransform)value, dest); break;
				case 187: CommunicationSerializer.Write((DictHeroSkillExport)value, dest); break;
				case 188: CommunicationSerializer.Write((DictHeroSkillExprotTransform)value, dest); break;
				case 189: CommunicationSerializer.Write((DictHeroSkillLevel)value, dest); break;
				case 190: CommunicationSerializer.Write((DictHeroSkillProjectile)value, dest); break;
				case 191: CommunicationSerializer.Write((DictHeroSkillRelease)value, dest); break;
				case 192: CommunicationSerializer.Write((DictHeroSkillSelectTarget)value, dest); break;
				case 193: CommunicationSerializer.Write((DictHeroSkillTriger)value, dest); break;
				case 194: CommunicationSerializer.Write((DictHeroStar)value, dest); break;
				case 195: CommunicationSerializer.Write((DictHeroStarLevelFightPower)value, dest); break;
				case 196: CommunicationSerializer.Write((DictHeroType)value, dest); break;
				case 197: CommunicationSerializer.Write((DictLevel)value, dest); break;
				case 198: CommunicationSerializer.Write((DictMailBoTemplate)value, dest); break;
				case 199: CommunicationSerializer.Write((DictMineral)value, dest); break;
				case 200: CommunicationSerializer.Write((DictMineralEnemy)value, dest); break;
				case 201: CommunicationSerializer.Write((DictModule)value, dest); break;
				case 202: CommunicationSerializer.Write((DictModuleCooling)value, dest); break;
				case 203: CommunicationSerializer.Write((DictNPCInfo)value, dest); break;
				case 204: CommunicationSerializer.Write((DictPlayerLevel)value, dest); break;
				case 205: CommunicationSerializer.Write((DictProjectileCollide)value, dest); break;
				case 206: CommunicationSerializer.Write((DictProjectileTrajectory)value, dest); break;
				case 207: CommunicationSerializer.Write((DictProp)value, dest); break;
				case 208: CommunicationSerializer.Write((DictRandomHero)value, dest); break;
				case 209: CommunicationSerializer.Write((DictRandomPVP)value, dest); break;
				case 210: CommunicationSerializer.Write((DictRandomQuality)value, dest); break;
				case 211: CommunicationSerializer.Write((DictRandomStar)value, dest); break;
				case 212: CommunicationSerializer.Write((DictRechargePlatformGoods)value, dest); break;
				case 213: CommunicationSerializer.Write((DictRechargeType)value, dest); break;
				case 214: CommunicationSerializer.Write((DictSearchCost)value, dest); break;
				case 215: CommunicationSerializer.Write((DictSellerTalk)value, dest); break;
				case 216: CommunicationSerializer.Write((DictShop)value, dest); break;
				case 217: CommunicationSerializer.Write((DictShopAutoReRule)value, dest); break;
				case 218: CommunicationSerializer.Write((DictShopGoodsRule)value, dest); break;
				case 219: CommunicationSerializer.Write((DictShopItem)value, dest); break;
				case 220: CommunicationSerializer.Write((DictShopItemNum)value, dest); break;
				case 221: CommunicationSerializer.Write((DictShopReCostRule)value, dest); break;
				case 222: CommunicationSerializer.Write((DictShopSeller)value, dest); break;
				case 223: CommunicationSerializer.Write((DictSignInReward)value, dest); break;
				case 224: CommunicationSerializer.Write((DictSkillBeHitAnimationLocation)value, dest); break;
				case 225: CommunicationSerializer.Write((DictSkillClass)value, dest); break;
				case 226: CommunicationSerializer.Write((DictSkillExport)value, dest); break;
				case 227: CommunicationSerializer.Write((DictSkillOffset)value, dest); break;
				case 228: CommunicationSerializer.Write((DictSkillRange)value, dest); break;
				case 229: CommunicationSerializer.Write((DictSkillScale)value, dest); break;
				case 230: CommunicationSerializer.Write((DictSkillSelectTarget)value, dest); break;
				case 231: CommunicationSerializer.Write((DictSkillTarget)value, dest); break;
				case 232: CommunicationSerializer.Write((DictSkillTriger)value, dest); break;
				case 233: CommunicationSerializer.Write((DictSkillVisual)value, dest); break;
				case 234: CommunicationSerializer.Write((DictStar)value, dest); break;
				case 235: CommunicationSerializer.Write((DictSystemPushMessage)value, dest); break;
				case 236: CommunicationSerializer.Write((DictTask)value, dest); break;
				case 237: CommunicationSerializer.Write((DictTaskReward)value, dest); break;
				case 238: CommunicationSerializer.Write((DictTaskTarget)value, dest); break;
				case 239: CommunicationSerializer.Write((DictTaskType)value, dest); break;
				case 240: CommunicationSerializer.Write((DictUnionApply)value, dest); break;
				case 241: CommunicationSerializer.Write((DictUnionManager)value, dest); break;
				case 242: CommunicationSerializer.Write((DictUnionRole)value, dest); break;
				case 243: CommunicationSerializer.Write((DictUnionRoleManager)value, dest); break;
				case 244: CommunicationSerializer.Write((DictUnionWorship)value, dest); break;
				case 245: CommunicationSerializer.Write((DictUnionWorshipNeed)value, dest); break;
				case 246: CommunicationSerializer.Write((DictUserGuide)value, dest); break;
				case 247: CommunicationSerializer.Write((DictUserGuideLimit)value, dest); break;
				case 248: CommunicationSerializer.Write((DictVIPAuth)value, dest); break;
				case 249: CommunicationSerializer.Write((DictVIPFuncDesc)value, dest); break;
				case 250: CommunicationSerializer.Write((DictVIPLevel)value, dest); break;
				// DictVIPReward at 251 is the last Dict key. The keys from 252 onward hold types
				// outside the prefixed groups until the Inst group begins at 263.
				case 251: CommunicationSerializer.Write((DictVIPReward)value, dest); break;
				case 252: CommunicationSerializer.Write((EquipEnchantingItem)value, dest); break;
				// ErrorMessage, at 253, is written the same way as every other type. Serialize has
				// no special path for it and adds no framing around it.
				case 253: CommunicationSerializer.Write((ErrorMessage)value, dest); break;
				case 254: CommunicationSerializer.Write((ExpeditionBoxResult)value, dest); break;
				case 255: CommunicationSerializer.Write((ExpeditionPlayerCopy)value, dest); break;
				// Export at 256 is an unqualified single-word name. Like every cast target here,
				// it resolves against the enclosing namespaces and the ProtoBuf.Meta using, so a
				// second type with the same name visible from either place would make this
				// reference ambiguous.
				case 256: CommunicationSerializer.Write((Export)value, dest); break;
				case 257: CommunicationSerializer.Write((FightResultPackage)value, dest); break;
				case 258: CommunicationSerializer.Write((GambleResult)value, dest); break;
				case 259: CommunicationSerializer.Write((HeroCheckInfo)value, dest); break;
				case 260: CommunicationSerializer.Write((HeroInfo)value, dest); break;
				case 261: CommunicationSerializer.Write((HistoryDetailRecord)value, dest); break;
				case 262: CommunicationSerializer.Write((HurtPackage)value, dest); break;
				// Keys 263 through 309 hold the 47 types whose names begin with Inst.
				// InstActivateCode at 263 opens the group and InstUnionWorshipGive at 309 closes
				// it.
				case 263: CommunicationSerializer.Write((InstActivateCode)value, dest); break;
				case 264: CommunicationSerializer.Write((InstActivateCodeReward)value, dest); break;
				case 265: CommunicationSerializer.Write((InstActivateCodeType)value, dest); break;
				case 266: CommunicationSerializer.Write((InstAttackDeadHeroRecord)value, dest); break;
				case 267: CommunicationSerializer.Write((InstDefendDetailHistory)value, dest); break;
				case 268: CommunicationSerializer.Write((InstDefendHistory)value, dest); break;
				case 269: CommunicationSerializer.Write((InstDefendReward)value, dest); break;
				case 270: CommunicationSerializer.Write((InstExpeditionCopyPlayer)value, dest); break;
				case 271: CommunicationSerializer.Write((InstExpeditionMyHero)value, dest); break;
				case 272: CommunicationSerializer.Write((InstExpeditionPlayer)value, dest); break;
				case 273: CommunicationSerializer.Write((InstFightReport)value, dest); break;
				case 274: CommunicationSerializer.Write((InstGameConfig)value, dest); break;
				case 275: CommunicationSerializer.Write((InstHeroEquip)value, dest); break;
				case 276: CommunicationSerializer.Write((InstHeroSkill)value, dest); break;
				case 277: CommunicationSerializer.Write((InstMineralDefenderHero)value, dest); break;
				case 278: CommunicationSerializer.Write((InstMineralDefenderPlayer)value, dest); break;
				case 279: CommunicationSerializer.Write((InstPlayer)value, dest); break;
				case 280: CommunicationSerializer.Write((InstPlayerArenaRank)value, dest); break;
				case 281: CommunicationSerializer.Write((InstPlayerArenaRankReward)value, dest); break;
				case 282: CommunicationSerializer.Write((InstPlayerArenaTeam)value, dest); break;
				// InstPlayerArenReport at 283 and InstPlayerArenaRank at 280 are different types
				// with different keys. A value of one type sent under the other's number is
				// rejected by the cast unless the two types are related by inheritance.
				case 283: CommunicationSerializer.Write((InstPlayerArenReport)value, dest); break;
				case 284: CommunicationSerializer.Write((InstPlayerBigCopy)value, dest); break;
				case 285: CommunicationSerializer.Write((InstPlayerCooling)value, dest); break;
				case 286: CommunicationSerializer.Write((InstPlayerCopy)value, dest); break;
				case 287: CommunicationSerializer.Write((InstPlayerCopyDropCache)value, dest); break;
				case 288: CommunicationSerializer.Write((InstPlayerEconomy)value, dest); break;
				case 289: CommunicationSerializer.Write((InstPlayerExtendsProp)value, dest); break;
				case 290: CommunicationSerializer.Write((InstPlayerGoods)value, dest); break;
				case 291: CommunicationSerializer.Write((InstPlayerHero)value, dest); break;
				case 292: CommunicationSerializer.Write((InstPlayerItemDropInfluence)value, dest); break;
				case 293: CommunicationSerializer.Write((InstPlayerLook)value, dest); break;
				case 294: CommunicationSerializer.Write((InstPlayerLookDefender)value, dest); break;
				case 295: CommunicationSerializer.Write((InstPlayerMailAccessory)value, dest); break;
				case 296: CommunicationSerializer.Write((InstPlayerMailbox)value, dest); break;
				case 297: CommunicationSerializer.Write((InstPlayerMailState)value, dest); break;
				case 298: CommunicationSerializer.Write((InstPlayerMineral)value, dest); break;
				case 299: CommunicationSerializer.Write((InstPlayerOtherInfo)value, dest); break;
				case 300: CommunicationSerializer.Write((InstPlayerShop)value, dest); break;
				case 301: CommunicationSerializer.Write((InstPlayerTask)value, dest); break;
				case 302: CommunicationSerializer.Write((InstPlayerUserGuide)value, dest); break;
				case 303: CommunicationSerializer.Write((InstPlayerVIP)value, dest); break;
				case 304: CommunicationSerializer.Write((InstShopItem)value, dest); break;
				case 305: CommunicationSerializer.Write((InstUnion)value, dest); break;
				case 306: CommunicationSerializer.Write((InstUnionApply)value, dest); break;
				case 307: CommunicationSerializer.Write((InstUnionPlayer)value, dest); break;
				case 308: CommunicationSerializer.Write((InstUnionWorshipGet)value, dest); break;
				case 309: CommunicationSerializer.Write((InstUnionWorshipGive)value, dest); break;
				// JumpCopyResult at 310 stands alone between the Inst group and the six Log types
				// that follow.
				case 310: CommunicationSerializer.Write((JumpCopyResult)value, dest); break;
				// Keys 311 through 316 hold the six types whose names begin with Log.
				// LogPlayerRecharge at 315 and PlatformRechargeLog at 323 are unrelated entries
				// with their own casts.
				case 311: CommunicationSerializer.Write((LogHero)value, dest); break;
				case 312: CommunicationSerializer.Write((LogHeroProp)value, dest); break;
				case 313: CommunicationSerializer.Write((LogPlayer)value, dest); break;
				case 314: CommunicationSerializer.Write((LogPlayerLogin)value, dest); break;
				case 315: CommunicationSerializer.Write((LogPlayerRecharge)value, dest); break;
				case 316: CommunicationSerializer.Write((LogPlayerThing)value, dest); break;
				case 317: CommunicationSerializer.Write((MineralDefender)value, dest); break;
				case 318: CommunicationSerializer.Write((MineralHistory)value, dest); break;
				case 319: CommunicationSerializer.Write((MineralHistoryDetail)value, dest); break;
				case 320: CommunicationSerializer.Write((MineralInfo)value, dest); break;
				case 321: CommunicationSerializer.Write((NoUnionShow)value, dest); break;
				case 322: CommunicationSerializer.Write((PlatformAccount)value, dest); break;
				case 323: CommunicationSerializer.Write((PlatformRechargeLog)value, dest); break;
				case 324: CommunicationSerializer.Write((PlayerBox)value, dest); break;
				case 325: CommunicationSerializer.Write((PlayerFightingObj)value, dest); break;
				case 326: CommunicationSerializer.Write((PlayerInfoItem)value, dest); break;
				// Position, at 327, is handled like any other type: it is cast and handed to its
				// own Write overload with the same writer.
				case 327: CommunicationSerializer.Write((Position)value, dest); break;
				case 328: CommunicationSerializer.Write((ReChargeList)value, dest); break;
				// Keys 329 through 426 hold the 98 types whose names begin with SC. Each one sits
				// exactly 299 above the CS type with the same name ending. For example,
				// SCAddExpToHero is at 329, and 329 − 299 = 30 is the key of CSAddExpToHero.
				case 329: CommunicationSerializer.Write((SCAddExpToHero)value, dest); break;
				case 330: CommunicationSerializer.Write((SCAddObject)value, dest); break;
				case 331: CommunicationSerializer.Write((SCAdvanceHero)value, dest); break;
				case 332: CommunicationSerializer.Write((SCApplyUnion)value, dest); break;
				case 333: CommunicationSerializer.Write((SCArenaAttack)value, dest); break;
				case 334: CommunicationSerializer.Write((SCArenaResult)value, dest); break;
				case 335: CommunicationSerializer.Write((SCArenaShowRedPoint)value, dest); break;
				case 336: CommunicationSerializer.Write((SCAskBoxList)value, dest); break;
				case 337: CommunicationSerializer.Write((SCAskExpeditionInfo)value, dest); break;
				case 338: CommunicationSerializer.Write((SCAskPlayerMineralList)value, dest); break;
				case 339: CommunicationSerializer.Write((SCAskReChargeList)value, dest); break;
				case 340: CommunicationSerializer.Write((SCAskShopItemList)value, dest); break;
				case 341: CommunicationSerializer.Write((SCAskSignInInfo)value, dest); break;
				case 342: CommunicationSerializer.Write((SCAskSignInPlayerInfo)value, dest); break;
				case 343: CommunicationSerializer.Write((SCAskTaskList)value, dest); break;
				case 344: CommunicationSerializer.Write((SCAskUnionApply)value, dest); break;
				case 345: CommunicationSerializer.Write((SCAskUnionInfo)value, dest); break;
				case 346: CommunicationSerializer.Write((SCAskZoneList)value, dest); break;
				case 347: CommunicationSerializer.Write((SCAutoEquipEnchanting)value, dest); break;
				case 348: CommunicationSerializer.Write((SCBeginAttackMineral)value, dest); break;
				case 349: CommunicationSerializer.Write((SCBeginBattle)value, dest); break;
				case 350: CommunicationSerializer.Write((SCBeginGame)value, dest); break;
				case 351: CommunicationSerializer.Write((SCBuyArenaTimes)value, dest); break;
				case 352: CommunicationSerializer.Write((SCBuyItemInShop)value, dest); break;
				case 353: CommunicationSerializer.Write((SCBuyPower)value, dest); break;
				case 354: CommunicationSerializer.Write((SCBuySkillPoint)value, dest); break;
				case 355: CommunicationSerializer.Write((SCChanageHeadPoto)value, dest); break;
				case 356: CommunicationSerializer.Write((SCChangeArenaEnemy)value, dest); break;
				case 357: CommunicationSerializer.Write((SCChangeDefendHero)value, dest); break;
				case 358: CommunicationSerializer.Write((SCChangeLastLoginTime)value, dest); break;
				case 359: CommunicationSerializer.Write((SCChangePlayerName)value, dest); break;
				case 360: CommunicationSerializer.Write((SCChangeUserGuide)value, dest); break;
				case 361: CommunicationSerializer.Write((SCCheckOrder)value, dest); break;
				case 362: CommunicationSerializer.Write((SCCheckSDK)value, dest); break;
				case 363: CommunicationSerializer.Write((SCConfirmApply)value, dest); break;
				case 364: CommunicationSerializer.Write((SCCreateUnion)value, dest); break;
				case 365: CommunicationSerializer.Write((SCDissolveUnion)value, dest); break;
				case 366: CommunicationSerializer.Write((SCEndAttackMineral)value, dest); break;
				case 367: CommunicationSerializer.Write((SCEndBattle)value, dest); break;
				case 368: CommunicationSerializer.Write((SCEquipEnchanting)value, dest); break;
				case 369: CommunicationSerializer.Write((SCEquipsToHero)value, dest); break;
				case 370: CommunicationSerializer.Write((SCEquipToHero)value, dest); break;
				case 371: CommunicationSerializer.Write((SCEvolvementHero)value, dest); break;
				case 372: CommunicationSerializer.Write((SCExpeditionBox)value, dest); break;
				case 373: CommunicationSerializer.Write((SCExpeditionEmploy)value, dest); break;
				case 374: CommunicationSerializer.Write((SCFinishTask)value, dest); break;
				case 375: CommunicationSerializer.Write((SCGamble)value, dest); break;
				case 376: CommunicationSerializer.Write((SCGameState)value, dest); break;
				case 377: CommunicationSerializer.Write((SCGameVersion)value, dest); break;
				case 378: CommunicationSerializer.Write((SCGetArenaReport)value, dest); break;
				case 379: CommunicationSerializer.Write((SCGetDefendPower)value, dest); break;
				case 380: CommunicationSerializer.Write((SCGetMail)value, dest); break;
				case 381: CommunicationSerializer.Write((SCGetMailAccessory)value, dest); break;
				case 382: CommunicationSerializer.Write((SCGetPlayerInfo)value, dest); break;
				case 383: CommunicationSerializer.Write((SCGetRankInfo)value, dest); break;
				case 384: CommunicationSerializer.Write((SCGetServerTime)value, dest); break;
				case 385: CommunicationSerializer.Write((SCGetWorshipInfo)value, dest); break;
				case 386: CommunicationSerializer.Write((SCGoodsCompound)value, dest); break;
				case 387: CommunicationSerializer.Write((SCInitArena)value, dest); break;
				case 388: CommunicationSerializer.Write((SCInitExpeditionCopy)value, dest); break;
				case 389: CommunicationSerializer.Write((SCInitPlayerExtends)value, dest); break;
				case 390: CommunicationSerializer.Write((SCIntoArena)value, dest); break;
				case 391: CommunicationSerializer.Write((SCJumpBattle)value, dest); break;
				case 392: CommunicationSerializer.Write((SCKillCoolingTime)value, dest); break;
				case 393: CommunicationSerializer.Write((SCLeaveMineral)value, dest); break;
				case 394: CommunicationSerializer.Write((SCLeaveUnion)value, dest); break;
				// SCLogin at 395 is the partner of CSLogin at 96. The Write overload this case
				// calls is chosen by the SCLogin parameter type alone, so both types can be
				// written through the same dest.
				case 395: CommunicationSerializer.Write((SCLogin)value, dest); break;
				case 396: CommunicationSerializer.Write((SCLookArenaAttackReport)value, dest); break;
				case 397: CommunicationSerializer.Write((SCMailReadState)value, dest); break;
				case 398: CommunicationSerializer.Write((SCModifyUnion)value, dest); break;
				case 399: CommunicationSerializer.Write((SCModifyUnionNotice)value, dest); break;
				case 400: CommunicationSerializer.Write((SCQuickLogin)value, dest); break;
				case 401: CommunicationSerializer.Write((SCRandomName)value, dest); break;
				case 402: CommunicationSerializer.Write((SCReCharge)value, dest); break;
				case 403: CommunicationSerializer.Write((SCReChargeTest)value, dest); break;
				case 404: CommunicationSerializer.Write((SCRefreshData)value, dest); break;
				case 405: CommunicationSerializer.Write((SCRefreshShop)value, dest); break;
				case 406: CommunicationSerializer.Write((SCRegister)value, dest); break;
				case 407: CommunicationSerializer.Write((SCResetCopyTimes)value, dest); break;
				case 408: CommunicationSerializer.Write((SCResetExpedition)value, dest); break;
				case 409: CommunicationSerializer.Write((SCSearchMineral)value, dest); break;
				case 410: CommunicationSerializer.Write((SCSearchUnion)value, dest); break;
				case 411: CommunicationSerializer.Write((SCSellGoods)value, dest); break;
				case 412: CommunicationSerializer.Write((SCSellGoodsInShop)value, dest); break;
				case 413: CommunicationSerializer.Write((SCSendDefendInvite)value, dest); break;
				case 414: CommunicationSerializer.Write((SCSettleExpedition)value, dest); break;
				case 415: CommunicationSerializer.Write((SCSignIn)value, dest); break;
				case 416: CommunicationSerializer.Write((SCSqliteUnzipPwd)value, dest); break;
				case 417: CommunicationSerializer.Write((SCStartExpedition)value, dest); break;
				case 418: CommunicationSerializer.Write((SCSummonHero)value, dest); break;
				case 419: CommunicationSerializer.Write((SCUnionManage)value, dest); break;
				case 420: CommunicationSerializer.Write((SCUpgradeHeroSkill)value, dest); break;
				case 421: CommunicationSerializer.Write((SCUseActiveCode)value, dest); break;
				case 422: CommunicationSerializer.Write((SCUseGoldFinger)value, dest); break;
				case 423: CommunicationSerializer.Write((SCViewDefendHistory)value, dest); break;
				case 424: CommunicationSerializer.Write((SCViewDefendHistoryDetail)value, dest); break;
				case 425: CommunicationSerializer.Write((SCWorshipGet)value, dest); break;
				// SCWorshipGive at 426 ends the SC group, matching CSWorshipGive at 127. The
				// remaining keys, 427 through 432, hold types with no group prefix.
				case 426: CommunicationSerializer.Write((SCWorshipGive)value, dest); break;
				// SkillRelease at 427 is a separate type from DictHeroSkillRelease at 191. Each
				// has its own cast and its own Write overload.
				case 427: CommunicationSerializer.Write((SkillRelease)value, dest); break;
				case 428: CommunicationSerializer.Write((UnionApplyInfo)value, dest); break;
				case 429: CommunicationSerializer.Write((UnionInfo)value, dest); break;
				case 430: CommunicationSerializer.Write((UnionPlayerInfo)value, dest); break;
				case 431: CommunicationSerializer.Write((UnionReward)value, dest); break;
				// UnionShow at 432 is the highest key. Any key above 432 reaches no case at all
				// and leaves dest as it was, so a new type placed after this line needs 433 or
				// higher and a matching case.
				case 432: CommunicationSerializer.Write((UnionShow)value, dest); break;
			}
		}
	}
}
