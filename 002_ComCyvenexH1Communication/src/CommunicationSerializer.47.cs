using ProtoBuf.Meta;
namespace Com.Cyvenex.H1.Communication {
	public sealed partial class CommunicationSerializer : TypeModel {
		/// <summary>
		/// Routes one object to its writer. The key picks the case, and each case casts value to
		/// the type it lists and passes it, with the same dest, to the static Write overload for
		/// that type. Preconditions: value must be an instance of the type listed for key, or the
		/// cast throws InvalidCastException before anything reaches dest. Keys run from 0 to 432. A
		/// key outside that range matches no case and has no default, so the method returns
		/// normally and writes nothing: no error is raised, and the object is simply absent from
		/// the output.
		/// </summary>
		protected internal override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest) {
			// Keys are positional, not stored on the types. Key n is the nth type name in a list
			// sorted alphabetically without regard to case, 433 names in all. Inserting a name
			// moves every later key up by one. Every place that turns a type into a key, or a key
			// back into a type, for this model must follow the same list. If they disagree, a
			// value reaches a case for a different type and its cast throws, or a different type's
			// writer runs on it.
			switch(key) {
				// The cast is what chooses the writer. Overload resolution picks Write by the
				// static type named here, so changing the type in a case without changing its key
				// sends that key's values to a different writer.
				case 0: CommunicationSerializer.Write((com.cyvenex.h1.communication.AddExpToHeroItem)value, dest); break;
				case 1: CommunicationSerializer.Write((com.cyvenex.h1.communication.ArenaReport)value, dest); break;
				case 2: CommunicationSerializer.Write((com.cyvenex.h1.communication.ArenaReportItem)value, dest); break;
				case 3: CommunicationSerializer.Write((com.cyvenex.h1.communication.AttackTargetPackage)value, dest); break;
				case 4: CommunicationSerializer.Write((com.cyvenex.h1.communication.BattleHero)value, dest); break;
				case 5: CommunicationSerializer.Write((com.cyvenex.h1.communication.BufferPackage)value, dest); break;
				case 6: CommunicationSerializer.Write((com.cyvenex.h1.communication.CodeResult)value, dest); break;
				// Keys 7 to 28 are the 22 Config-prefixed types, kept together because they share
				// the prefix and the list is sorted.
				case 7: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigChannel)value, dest); break;
				case 8: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigCycConfig)value, dest); break;
				case 9: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigGameNotce)value, dest); break;
				case 10: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigGameResourceUpdate)value, dest); break;
				case 11: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigGameVersion)value, dest); break;
				case 12: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigOtherMemcached)value, dest); break;
				case 13: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigOtherSource)value, dest); break;
				case 14: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigPlatform)value, dest); break;
				case 15: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigPlatformChannel)value, dest); break;
				case 16: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigPlatformZone)value, dest); break;
				case 17: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigSDKLogin)value, dest); break;
				case 18: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigSendNoticeInfo)value, dest); break;
				case 19: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigSendNoticeReward)value, dest); break;
				// CopyDropItem at 29 comes before CSAddExpToHero at 30. That holds only because
				// case is ignored: "Cop" sorts before "CS" when 's' is compared as a letter, but
				// an ordinal sort would put 'S' (0x53) ahead of 'o' (0x6F) and swap them. Keys 30
				// to 127 are the 98 CS-prefixed types. In this list each has an SC-prefixed type
				// of the same remaining name at key + 299, for example 30 to 329, 96 to 395, and
				// 127 to 426. Adding a name anywhere between the two blocks, or to only one of
				// them, breaks that offset.
				case 20: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigSendThingInfo)value, dest); break;
				case 21: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigSendThingReward)value, dest); break;
				case 22: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigServer)value, dest); break;
				case 23: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigSourceType)value, dest); break;
				case 24: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigStaticConfig)value, dest); break;
				case 25: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigStatisticsInfo)value, dest); break;
				case 26: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigZone)value, dest); break;
				case 27: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigZoneDb)value, dest); break;
				case 28: CommunicationSerializer.Write((com.cyvenex.h1.communication.ConfigZoneMemcached)value, dest); break;
				case 29: CommunicationSerializer.Write((com.cyvenex.h1.communication.CopyDropItem)value, dest); break;
				case 30: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAddExpToHero)value, dest); break;
				case 31: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAddObject)value, dest); break;
				case 32: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAdvanceHero)value, dest); break;
				case 33: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSApplyUnion)value, dest); break;
				case 34: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSArenaAttack)value, dest); break;
				case 35: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSArenaResult)value, dest); break;
				case 36: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSArenaShowRedPoint)value, dest); break;
				case 37: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskBoxList)value, dest); break;
				case 38: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskExpeditionInfo)value, dest); break;
				case 39: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskPlayerMineralList)value, dest); break;
				case 40: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskReChargeList)value, dest); break;
				case 41: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskShopItemList)value, dest); break;
				case 42: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskSignInInfo)value, dest); break;
				case 43: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskSignInPlayerInfo)value, dest); break;
				case 44: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskTaskList)value, dest); break;
				case 45: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskUnionApply)value, dest); break;
				case 46: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskUnionInfo)value, dest); break;
				case 47: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAskZoneList)value, dest); break;
				case 48: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSAutoEquipEnchanting)value, dest); break;
				case 49: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBeginAttackMineral)value, dest); break;
				case 50: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBeginBattle)value, dest); break;
				case 51: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBeginGame)value, dest); break;
				case 52: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBuyArenaTimes)value, dest); break;
				case 53: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBuyItemInShop)value, dest); break;
				case 54: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBuyPower)value, dest); break;
				case 55: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSBuySkillPoint)value, dest); break;
				case 56: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSChanageHeadPoto)value, dest); break;
				case 57: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSChangeArenaEnemy)value, dest); break;
				case 58: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSChangeDefendHero)value, dest); break;
				case 59: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSChangeLastLoginTime)value, dest); break;
				case 60: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSChangePlayerName)value, dest); break;
				case 61: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSChangeUserGuide)value, dest); break;
				case 62: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSCheckOrder)value, dest); break;
				case 63: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSCheckSDK)value, dest); break;
				case 64: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSConfirmApply)value, dest); break;
				case 65: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSCreateUnion)value, dest); break;
				case 66: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSDissolveUnion)value, dest); break;
				case 67: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSEndAttackMineral)value, dest); break;
				case 68: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSEndBattle)value, dest); break;
				case 69: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSEquipEnchanting)value, dest); break;
				case 70: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSEquipsToHero)value, dest); break;
				case 71: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSEquipToHero)value, dest); break;
				case 72: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSEvolvementHero)value, dest); break;
				case 73: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSExpeditionBox)value, dest); break;
				case 74: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSExpeditionEmploy)value, dest); break;
				case 75: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSFinishTask)value, dest); break;
				case 76: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGamble)value, dest); break;
				case 77: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGameState)value, dest); break;
				case 78: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGameVersion)value, dest); break;
				case 79: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetArenaReport)value, dest); break;
				case 80: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetDefendPower)value, dest); break;
				case 81: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetMail)value, dest); break;
				case 82: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetMailAccessory)value, dest); break;
				case 83: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetPlayerInfo)value, dest); break;
				case 84: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetRankInfo)value, dest); break;
				case 85: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetServerTime)value, dest); break;
				// CSLogin sits at 96. Its counterpart SCLogin is at 96 + 299 = 395.
				case 86: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGetWorshipInfo)value, dest); break;
				case 87: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSGoodsCompound)value, dest); break;
				case 88: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSInitArena)value, dest); break;
				case 89: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSInitExpeditionCopy)value, dest); break;
				case 90: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSInitPlayerExtends)value, dest); break;
				case 91: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSIntoArena)value, dest); break;
				case 92: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSJumpBattle)value, dest); break;
				case 93: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSKillCoolingTime)value, dest); break;
				case 94: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSLeaveMineral)value, dest); break;
				case 95: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSLeaveUnion)value, dest); break;
				case 96: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSLogin)value, dest); break;
				case 97: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSLookArenaAttackReport)value, dest); break;
				case 98: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSMailReadState)value, dest); break;
				case 99: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSModifyUnion)value, dest); break;
				case 100: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSModifyUnionNotice)value, dest); break;
				case 101: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSQuickLogin)value, dest); break;
				case 102: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSRandomName)value, dest); break;
				case 103: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSReCharge)value, dest); break;
				case 104: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSReChargeTest)value, dest); break;
				case 105: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSRefreshData)value, dest); break;
				case 106: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSRefreshShop)value, dest); break;
				case 107: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSRegister)value, dest); break;
				case 108: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSResetCopyTimes)value, dest); break;
				case 109: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSResetExpedition)value, dest); break;
				case 110: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSearchMineral)value, dest); break;
				case 111: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSearchUnion)value, dest); break;
				case 112: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSellGoods)value, dest); break;
				case 113: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSellGoodsInShop)value, dest); break;
				case 114: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSendDefendInvite)value, dest); break;
				case 115: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSettleExpedition)value, dest); break;
				case 116: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSignIn)value, dest); break;
				case 117: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSqliteUnzipPwd)value, dest); break;
				// Keys 128 to 251 are the 124 Dict-prefixed types, from DictAnimationResource to
				// DictVIPReward.
				case 118: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSStartExpedition)value, dest); break;
				case 119: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSSummonHero)value, dest); break;
				case 120: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSUnionManage)value, dest); break;
				case 121: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSUpgradeHeroSkill)value, dest); break;
				case 122: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSUseActiveCode)value, dest); break;
				case 123: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSUseGoldFinger)value, dest); break;
				case 124: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSViewDefendHistory)value, dest); break;
				// DictBoxDrop45 (135) comes before DictBoxDropGoodsType (136) because the digit
				// '4' sorts ahead of any letter. Likewise DictBoxDropType45 (137) follows
				// DictBoxDropGoodsType because "G" comes before "T".
				case 125: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSViewDefendHistoryDetail)value, dest); break;
				case 126: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSWorshipGet)value, dest); break;
				case 127: CommunicationSerializer.Write((com.cyvenex.h1.communication.CSWorshipGive)value, dest); break;
				case 128: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictAnimationResource)value, dest); break;
				case 129: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictArenaReward)value, dest); break;
				case 130: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBigCopy)value, dest); break;
				case 131: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBigCopyLimit)value, dest); break;
				case 132: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBigCopyResource)value, dest); break;
				case 133: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxCost)value, dest); break;
				case 134: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxDrop)value, dest); break;
				case 135: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxDrop45)value, dest); break;
				case 136: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxDropGoodsType)value, dest); break;
				case 137: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxDropType45)value, dest); break;
				case 138: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxOdds)value, dest); break;
				case 139: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBoxType)value, dest); break;
				case 140: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBuffAnimationLocation)value, dest); break;
				case 141: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBuffClass)value, dest); break;
				case 142: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictBuffFactor)value, dest); break;
				case 143: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCareer)value, dest); break;
				case 144: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictClass)value, dest); break;
				case 145: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopy)value, dest); break;
				case 146: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyDrop)value, dest); break;
				case 147: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyEnemy)value, dest); break;
				case 148: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyEnemySkillLevel)value, dest); break;
				case 149: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyFirstDrop)value, dest); break;
				case 150: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyJump)value, dest); break;
				case 151: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyLev)value, dest); break;
				case 152: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyLevelStory)value, dest); break;
				case 153: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyLimit)value, dest); break;
				case 154: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyReCostRule)value, dest); break;
				// The order follows each type name exactly as it is spelled, letter by letter. A
				// type renamed so that its position in the alphabet changes needs a new key, and
				// every key between its old and new place moves by one.
				case 155: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictCopyResource)value, dest); break;
				case 156: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictDenominator)value, dest); break;
				case 157: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictDoWay)value, dest); break;
				case 158: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictEnemyDrop)value, dest); break;
				case 159: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictEquipLevelFightPower)value, dest); break;
				case 160: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictEquipQualityLevel)value, dest); break;
				case 161: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictExpeditionBoxDrop)value, dest); break;
				case 162: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictFamilyName)value, dest); break;
				case 163: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictFightTransformProp)value, dest); break;
				case 164: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictFilterWords)value, dest); break;
				case 165: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictFristName)value, dest); break;
				case 166: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoldFinger)value, dest); break;
				case 167: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoldFingerOdds)value, dest); break;
				case 168: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoods)value, dest); break;
				case 169: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoodsCompoundRule)value, dest); break;
				case 170: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoodsDesc)value, dest); break;
				case 171: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoodsProp)value, dest); break;
				case 172: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoodsQuality)value, dest); break;
				case 173: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictGoodsType)value, dest); break;
				case 174: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeadPoto)value, dest); break;
				case 175: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeadPotoType)value, dest); break;
				case 176: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHero)value, dest); break;
				case 177: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroQuality)value, dest); break;
				case 178: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroQualityEquip)value, dest); break;
				case 179: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroQualityFightPower)value, dest); break;
				case 180: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroQualityProp)value, dest); break;
				case 181: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkill)value, dest); break;
				case 182: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillBuff)value, dest); break;
				case 183: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillBuffExport)value, dest); break;
				case 184: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillBuffExprotTransform)value, dest); break;
				case 185: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillBuffFactor)value, dest); break;
				case 186: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillBuffFactorTransform)value, dest); break;
				case 187: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillExport)value, dest); break;
				case 188: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillExprotTransform)value, dest); break;
				case 189: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillLevel)value, dest); break;
				case 190: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillProjectile)value, dest); break;
				case 191: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillRelease)value, dest); break;
				case 192: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillSelectTarget)value, dest); break;
				case 193: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroSkillTriger)value, dest); break;
				case 194: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroStar)value, dest); break;
				case 195: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroStarLevelFightPower)value, dest); break;
				case 196: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictHeroType)value, dest); break;
				case 197: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictLevel)value, dest); break;
				case 198: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictMailBoTemplate)value, dest); break;
				case 199: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictMineral)value, dest); break;
				case 200: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictMineralEnemy)value, dest); break;
				case 201: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictModule)value, dest); break;
				case 202: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictModuleCooling)value, dest); break;
				case 203: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictNPCInfo)value, dest); break;
				case 204: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictPlayerLevel)value, dest); break;
				case 205: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictProjectileCollide)value, dest); break;
				case 206: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictProjectileTrajectory)value, dest); break;
				case 207: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictProp)value, dest); break;
				case 208: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictRandomHero)value, dest); break;
				case 209: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictRandomPVP)value, dest); break;
				case 210: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictRandomQuality)value, dest); break;
				case 211: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictRandomStar)value, dest); break;
				case 212: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictRechargePlatformGoods)value, dest); break;
				case 213: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictRechargeType)value, dest); break;
				case 214: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSearchCost)value, dest); break;
				case 215: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSellerTalk)value, dest); break;
				case 216: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShop)value, dest); break;
				case 217: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShopAutoReRule)value, dest); break;
				case 218: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShopGoodsRule)value, dest); break;
				case 219: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShopItem)value, dest); break;
				case 220: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShopItemNum)value, dest); break;
				case 221: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShopReCostRule)value, dest); break;
				case 222: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictShopSeller)value, dest); break;
				case 223: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSignInReward)value, dest); break;
				case 224: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillBeHitAnimationLocation)value, dest); break;
				case 225: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillClass)value, dest); break;
				case 226: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillExport)value, dest); break;
				case 227: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillOffset)value, dest); break;
				case 228: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillRange)value, dest); break;
				case 229: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillScale)value, dest); break;
				case 230: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillSelectTarget)value, dest); break;
				case 231: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillTarget)value, dest); break;
				case 232: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillTriger)value, dest); break;
				case 233: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSkillVisual)value, dest); break;
				case 234: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictStar)value, dest); break;
				case 235: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictSystemPushMessage)value, dest); break;
				case 236: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictTask)value, dest); break;
				case 237: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictTaskReward)value, dest); break;
				case 238: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictTaskTarget)value, dest); break;
				case 239: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictTaskType)value, dest); break;
				case 240: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUnionApply)value, dest); break;
				case 241: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUnionManager)value, dest); break;
				// Keys 252 to 262 are the unprefixed types that sort between "Dict" and "Inst".
				case 242: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUnionRole)value, dest); break;
				case 243: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUnionRoleManager)value, dest); break;
				case 244: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUnionWorship)value, dest); break;
				case 245: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUnionWorshipNeed)value, dest); break;
				case 246: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUserGuide)value, dest); break;
				case 247: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictUserGuideLimit)value, dest); break;
				case 248: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictVIPAuth)value, dest); break;
				case 249: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictVIPFuncDesc)value, dest); break;
				case 250: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictVIPLevel)value, dest); break;
				case 251: CommunicationSerializer.Write((com.cyvenex.h1.communication.DictVIPReward)value, dest); break;
				case 252: CommunicationSerializer.Write((com.cyvenex.h1.communication.EquipEnchantingItem)value, dest); break;
				// Keys 263 to 309 are the 47 Inst-prefixed types.
				case 253: CommunicationSerializer.Write((com.cyvenex.h1.communication.ErrorMessage)value, dest); break;
				case 254: CommunicationSerializer.Write((com.cyvenex.h1.communication.ExpeditionBoxResult)value, dest); break;
				case 255: CommunicationSerializer.Write((com.cyvenex.h1.communication.ExpeditionPlayerCopy)value, dest); break;
				case 256: CommunicationSerializer.Write((com.cyvenex.h1.communication.Export)value, dest); break;
				case 257: CommunicationSerializer.Write((com.cyvenex.h1.communication.FightResultPackage)value, dest); break;
				case 258: CommunicationSerializer.Write((com.cyvenex.h1.communication.GambleResult)value, dest); break;
				case 259: CommunicationSerializer.Write((com.cyvenex.h1.communication.HeroCheckInfo)value, dest); break;
				case 260: CommunicationSerializer.Write((com.cyvenex.h1.communication.HeroInfo)value, dest); break;
				case 261: CommunicationSerializer.Write((com.cyvenex.h1.communication.HistoryDetailRecord)value, dest); break;
				case 262: CommunicationSerializer.Write((com.cyvenex.h1.communication.HurtPackage)value, dest); break;
				case 263: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstActivateCode)value, dest); break;
				case 264: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstActivateCodeReward)value, dest); break;
				case 265: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstActivateCodeType)value, dest); break;
				case 266: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstAttackDeadHeroRecord)value, dest); break;
				case 267: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstDefendDetailHistory)value, dest); break;
				case 268: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstDefendHistory)value, dest); break;
				case 269: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstDefendReward)value, dest); break;
				case 270: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstExpeditionCopyPlayer)value, dest); break;
				case 271: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstExpeditionMyHero)value, dest); break;
				case 272: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstExpeditionPlayer)value, dest); break;
				// InstPlayerArenaTeam (282) precedes InstPlayerArenReport (283). At the fifth
				// letter after "InstPlayer", 'a' is compared with 'R' without regard to case, and
				// 'a' comes first.
				case 273: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstFightReport)value, dest); break;
				case 274: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstGameConfig)value, dest); break;
				case 275: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstHeroEquip)value, dest); break;
				case 276: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstHeroSkill)value, dest); break;
				case 277: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstMineralDefenderHero)value, dest); break;
				case 278: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstMineralDefenderPlayer)value, dest); break;
				case 279: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayer)value, dest); break;
				case 280: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerArenaRank)value, dest); break;
				case 281: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerArenaRankReward)value, dest); break;
				case 282: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerArenaTeam)value, dest); break;
				case 283: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerArenReport)value, dest); break;
				case 284: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerBigCopy)value, dest); break;
				case 285: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerCooling)value, dest); break;
				case 286: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerCopy)value, dest); break;
				case 287: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerCopyDropCache)value, dest); break;
				case 288: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerEconomy)value, dest); break;
				case 289: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerExtendsProp)value, dest); break;
				case 290: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerGoods)value, dest); break;
				case 291: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerHero)value, dest); break;
				case 292: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerItemDropInfluence)value, dest); break;
				case 293: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerLook)value, dest); break;
				case 294: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerLookDefender)value, dest); break;
				case 295: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerMailAccessory)value, dest); break;
				case 296: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerMailbox)value, dest); break;
				case 297: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerMailState)value, dest); break;
				case 298: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerMineral)value, dest); break;
				case 299: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerOtherInfo)value, dest); break;
				case 300: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerShop)value, dest); break;
				// Keys 311 to 316 are the six Log-prefixed types.
				case 301: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerTask)value, dest); break;
				case 302: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerUserGuide)value, dest); break;
				case 303: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstPlayerVIP)value, dest); break;
				case 304: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstShopItem)value, dest); break;
				case 305: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstUnion)value, dest); break;
				case 306: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstUnionApply)value, dest); break;
				// Keys 317 to 328 are the unprefixed types that sort between "Log" and "SC".
				case 307: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstUnionPlayer)value, dest); break;
				case 308: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstUnionWorshipGet)value, dest); break;
				case 309: CommunicationSerializer.Write((com.cyvenex.h1.communication.InstUnionWorshipGive)value, dest); break;
				case 310: CommunicationSerializer.Write((com.cyvenex.h1.communication.JumpCopyResult)value, dest); break;
				case 311: CommunicationSerializer.Write((com.cyvenex.h1.communication.LogHero)value, dest); break;
				case 312: CommunicationSerializer.Write((com.cyvenex.h1.communication.LogHeroProp)value, dest); break;
				case 313: CommunicationSerializer.Write((com.cyvenex.h1.communication.LogPlayer)value, dest); break;
				case 314: CommunicationSerializer.Write((com.cyvenex.h1.communication.LogPlayerLogin)value, dest); break;
				case 315: CommunicationSerializer.Write((com.cyvenex.h1.communication.LogPlayerRecharge)value, dest); break;
				case 316: CommunicationSerializer.Write((com.cyvenex.h1.communication.LogPlayerThing)value, dest); break;
				case 317: CommunicationSerializer.Write((com.cyvenex.h1.communication.MineralDefender)value, dest); break;
				case 318: CommunicationSerializer.Write((com.cyvenex.h1.communication.MineralHistory)value, dest); break;
				// Keys 329 to 426 are the 98 SC-prefixed types. They are in the same order as the
				// CS block at 30 to 127, each 299 keys later.
				case 319: CommunicationSerializer.Write((com.cyvenex.h1.communication.MineralHistoryDetail)value, dest); break;
				case 320: CommunicationSerializer.Write((com.cyvenex.h1.communication.MineralInfo)value, dest); break;
				case 321: CommunicationSerializer.Write((com.cyvenex.h1.communication.NoUnionShow)value, dest); break;
				case 322: CommunicationSerializer.Write((com.cyvenex.h1.communication.PlatformAccount)value, dest); break;
				case 323: CommunicationSerializer.Write((com.cyvenex.h1.communication.PlatformRechargeLog)value, dest); break;
				case 324: CommunicationSerializer.Write((com.cyvenex.h1.communication.PlayerBox)value, dest); break;
				case 325: CommunicationSerializer.Write((com.cyvenex.h1.communication.PlayerFightingObj)value, dest); break;
				case 326: CommunicationSerializer.Write((com.cyvenex.h1.communication.PlayerInfoItem)value, dest); break;
				case 327: CommunicationSerializer.Write((com.cyvenex.h1.communication.Position)value, dest); break;
				case 328: CommunicationSerializer.Write((com.cyvenex.h1.communication.ReChargeList)value, dest); break;
				case 329: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAddExpToHero)value, dest); break;
				case 330: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAddObject)value, dest); break;
				case 331: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAdvanceHero)value, dest); break;
				case 332: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCApplyUnion)value, dest); break;
				case 333: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCArenaAttack)value, dest); break;
				case 334: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCArenaResult)value, dest); break;
				case 335: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCArenaShowRedPoint)value, dest); break;
				case 336: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskBoxList)value, dest); break;
				case 337: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskExpeditionInfo)value, dest); break;
				case 338: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskPlayerMineralList)value, dest); break;
				case 339: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskReChargeList)value, dest); break;
				case 340: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskShopItemList)value, dest); break;
				case 341: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskSignInInfo)value, dest); break;
				case 342: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskSignInPlayerInfo)value, dest); break;
				case 343: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskTaskList)value, dest); break;
				case 344: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskUnionApply)value, dest); break;
				case 345: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskUnionInfo)value, dest); break;
				case 346: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAskZoneList)value, dest); break;
				case 347: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCAutoEquipEnchanting)value, dest); break;
				case 348: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBeginAttackMineral)value, dest); break;
				case 349: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBeginBattle)value, dest); break;
				case 350: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBeginGame)value, dest); break;
				case 351: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBuyArenaTimes)value, dest); break;
				case 352: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBuyItemInShop)value, dest); break;
				case 353: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBuyPower)value, dest); break;
				case 354: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCBuySkillPoint)value, dest); break;
				case 355: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCChanageHeadPoto)value, dest); break;
				case 356: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCChangeArenaEnemy)value, dest); break;
				case 357: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCChangeDefendHero)value, dest); break;
				case 358: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCChangeLastLoginTime)value, dest); break;
				case 359: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCChangePlayerName)value, dest); break;
				case 360: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCChangeUserGuide)value, dest); break;
				case 361: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCCheckOrder)value, dest); break;
				case 362: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCCheckSDK)value, dest); break;
				case 363: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCConfirmApply)value, dest); break;
				case 364: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCCreateUnion)value, dest); break;
				case 365: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCDissolveUnion)value, dest); break;
				case 366: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCEndAttackMineral)value, dest); break;
				case 367: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCEndBattle)value, dest); break;
				case 368: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCEquipEnchanting)value, dest); break;
				case 369: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCEquipsToHero)value, dest); break;
				case 370: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCEquipToHero)value, dest); break;
				case 371: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCEvolvementHero)value, dest); break;
				case 372: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCExpeditionBox)value, dest); break;
				case 373: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCExpeditionEmploy)value, dest); break;
				case 374: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCFinishTask)value, dest); break;
				case 375: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGamble)value, dest); break;
				case 376: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGameState)value, dest); break;
				case 377: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGameVersion)value, dest); break;
				case 378: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetArenaReport)value, dest); break;
				case 379: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetDefendPower)value, dest); break;
				case 380: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetMail)value, dest); break;
				case 381: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetMailAccessory)value, dest); break;
				case 382: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetPlayerInfo)value, dest); break;
				case 383: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetRankInfo)value, dest); break;
				case 384: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetServerTime)value, dest); break;
				// SCLogin sits at 395, which is CSLogin's key 96 plus 299.
				case 385: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGetWorshipInfo)value, dest); break;
				case 386: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCGoodsCompound)value, dest); break;
				case 387: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCInitArena)value, dest); break;
				case 388: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCInitExpeditionCopy)value, dest); break;
				case 389: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCInitPlayerExtends)value, dest); break;
				case 390: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCIntoArena)value, dest); break;
				case 391: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCJumpBattle)value, dest); break;
				case 392: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCKillCoolingTime)value, dest); break;
				case 393: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCLeaveMineral)value, dest); break;
				case 394: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCLeaveUnion)value, dest); break;
				case 395: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCLogin)value, dest); break;
				case 396: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCLookArenaAttackReport)value, dest); break;
				case 397: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCMailReadState)value, dest); break;
				case 398: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCModifyUnion)value, dest); break;
				case 399: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCModifyUnionNotice)value, dest); break;
				case 400: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCQuickLogin)value, dest); break;
				case 401: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCRandomName)value, dest); break;
				case 402: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCReCharge)value, dest); break;
				case 403: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCReChargeTest)value, dest); break;
				case 404: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCRefreshData)value, dest); break;
				case 405: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCRefreshShop)value, dest); break;
				case 406: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCRegister)value, dest); break;
				case 407: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCResetCopyTimes)value, dest); break;
				case 408: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCResetExpedition)value, dest); break;
				case 409: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSearchMineral)value, dest); break;
				case 410: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSearchUnion)value, dest); break;
				case 411: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSellGoods)value, dest); break;
				case 412: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSellGoodsInShop)value, dest); break;
				case 413: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSendDefendInvite)value, dest); break;
				case 414: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSettleExpedition)value, dest); break;
				case 415: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSignIn)value, dest); break;
				case 416: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSqliteUnzipPwd)value, dest); break;
				// Keys 427 to 432 are the types after the SC block, starting with SkillRelease.
				case 417: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCStartExpedition)value, dest); break;
				case 418: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCSummonHero)value, dest); break;
				case 419: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCUnionManage)value, dest); break;
				case 420: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCUpgradeHeroSkill)value, dest); break;
				case 421: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCUseActiveCode)value, dest); break;
				// Highest key, 432, with 433 types in all. Key 433 or above falls past the switch
				// and writes nothing. A type added after UnionShow in the sort order would take
				// 433 and leave every existing key unchanged. A type added anywhere earlier
				// renumbers everything after it.
				case 422: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCUseGoldFinger)value, dest); break;
				case 423: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCViewDefendHistory)value, dest); break;
				case 424: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCViewDefendHistoryDetail)value, dest); break;
				case 425: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCWorshipGet)value, dest); break;
				case 426: CommunicationSerializer.Write((com.cyvenex.h1.communication.SCWorshipGive)value, dest); break;
				case 427: CommunicationSerializer.Write((com.cyvenex.h1.communication.SkillRelease)value, dest); break;
				case 428: CommunicationSerializer.Write((com.cyvenex.h1.communication.UnionApplyInfo)value, dest); break;
				case 429: CommunicationSerializer.Write((com.cyvenex.h1.communication.UnionInfo)value, dest); break;
				case 430: CommunicationSerializer.Write((com.cyvenex.h1.communication.UnionPlayerInfo)value, dest); break;
				case 431: CommunicationSerializer.Write((com.cyvenex.h1.communication.UnionReward)value, dest); break;
				case 432: CommunicationSerializer.Write((com.cyvenex.h1.communication.UnionShow)value, dest); break;
			}
		}
	}
}
