/*
 * Turns a numeric type key into a call to the matching Read overload, so that a protobuf-net
 * ProtoReader stream is parsed as that key's type. Deserialize overrides the TypeModel hook. The
 * caller supplies three things: the key, an instance that may be null, and the reader. The switch
 * casts the instance to the key's type, and that cast is what makes C# bind the right Read
 * overload of this class. Keys 0 through 432 are handled, one type per key, and any other key
 * returns null without touching the reader. The method keeps no state of its own, so only the
 * arguments and Read's result pass through it.
 */
using ProtoBuf;
using ProtoBuf.Meta;


namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		

            /// <summary>
            /// Dispatches by key and hands back whatever the selected Read overload returns, typed
            /// as object. This method never reads from source itself; all parsing happens inside
            /// Read, so the reader advances only when a listed key arrives. The key has to agree
            /// with the runtime type of value. Key 96 with a CSLogin instance or with null binds
            /// Read(CSLogin, ProtoReader). Key 96 with a non-null instance of any other type throws
            /// InvalidCastException at the cast, before Read runs. Exceptions thrown by Read are
            /// not caught here and leave the method unchanged.
            /// </summary>
            protected override object Deserialize(int key, object value, ProtoReader source)
            {
                // Every case ends in a return, so no case falls through or needs a break, and the
                // braces around each body only give it its own scope. The labels are the
                // contiguous integers 0 to 432 with no gaps. They run in the alphabetical order of
                // the type names, ignoring case, which is the quickest way to find a type's key
                // when reading. C# rejects duplicate case labels at compile time, so within this
                // switch a key can never name two types.
                switch(key)
                {
                    
                    // Keys 0 to 6 cover the seven types whose names sort before every name
                    // starting with Config, from AddExpToHeroItem to CodeResult.
                    case 0:
					{
						// The cast fixes the static type of the argument, and overload resolution
						// then picks Read(AddExpToHeroItem, ProtoReader) from the class's Read
						// overloads; passing value as plain object would not bind to this typed
						// overload. For a reference type, a null value passes through the cast
						// unchanged and Read receives null. For any type here that is a value
						// type, a null value would throw NullReferenceException at the unboxing
						// cast instead.
						return Read((AddExpToHeroItem) value, source);
					}
                    
                    case 1:
					{
						// ArenaReport at key 1 and ArenaReportItem at key 2 are separate types
						// with separate keys and separate Read overloads. The longer name sorts
						// after the shorter one because a name that is a prefix of another comes
						// first.
						return Read((ArenaReport) value, source);
					}
                    
                    case 2:
					{
						return Read((ArenaReportItem) value, source);
					}
                    
                    case 3:
					{
						return Read((AttackTargetPackage) value, source);
					}
                    
                    case 4:
					{
						return Read((BattleHero) value, source);
					}
                    
                    case 5:
					{
						return Read((BufferPackage) value, source);
					}
                    
                    case 6:
					{
						// CodeResult at key 6 is the last type before the Config block. Its case
						// works like every other: cast, bind Read(CodeResult, ProtoReader), return
						// the result.
						return Read((CodeResult) value, source);
					}
                    
                    // Keys 7 to 28 form a block of 22 types whose names start with Config, from
                    // ConfigChannel to ConfigZoneMemcached. For example, key 22 casts value to
                    // ConfigServer and returns Read(ConfigServer, source).
                    case 7:
					{
						return Read((ConfigChannel) value, source);
					}
                    
                    case 8:
					{
						return Read((ConfigCycConfig) value, source);
					}
                    
                    case 9:
					{
						return Read((ConfigGameNotce) value, source);
					}
                    
                    case 10:
					{
						return Read((ConfigGameResourceUpdate) value, source);
					}
                    
                    case 11:
					{
						return Read((ConfigGameVersion) value, source);
					}
                    
                    case 12:
					{
						return Read((ConfigOtherMemcached) value, source);
					}
                    
                    case 13:
					{
						return Read((ConfigOtherSource) value, source);
					}
                    
                    case 14:
					{
						return Read((ConfigPlatform) value, source);
					}
                    
                    case 15:
					{
						// ConfigPlatform (14), ConfigPlatformChannel (15) and ConfigPlatformZone
						// (16) share a stem; the base name comes first and the longer names follow
						// in alphabetical order of their suffixes.
						return Read((ConfigPlatformChannel) value, source);
					}
                    
                    case 16:
					{
						return Read((ConfigPlatformZone) value, source);
					}
                    
                    case 17:
					{
						return Read((ConfigSDKLogin) value, source);
					}
                    
                    case 18:
					{
						return Read((ConfigSendNoticeInfo) value, source);
					}
                    
                    case 19:
					{
						return Read((ConfigSendNoticeReward) value, source);
					}
                    
                    case 20:
					{
						return Read((ConfigSendThingInfo) value, source);
					}
                    
                    case 21:
					{
						return Read((ConfigSendThingReward) value, source);
					}
                    
                    case 22:
					{
						return Read((ConfigServer) value, source);
					}
                    
                    case 23:
					{
						return Read((ConfigSourceType) value, source);
					}
                    
                    case 24:
					{
						return Read((ConfigStaticConfig) value, source);
					}
                    
                    case 25:
					{
						return Read((ConfigStatisticsInfo) value, source);
					}
                    
                    case 26:
					{
						return Read((ConfigZone) value, source);
					}
                    
                    case 27:
					{
						return Read((ConfigZoneDb) value, source);
					}
                    
                    case 28:
					{
						return Read((ConfigZoneMemcached) value, source);
					}
                    
                    // CopyDropItem takes key 29 because, ignoring case, "Copy" sorts after every
                    // "Config" name and before every name starting with CS, so it lands between
                    // those two blocks.
                    case 29:
					{
						return Read((CopyDropItem) value, source);
					}
                    
                    // Keys 30 to 127 hold the 98 types whose names start with CS. Each has a twin
                    // starting with SC whose key is exactly 299 higher, since both blocks list the
                    // same 98 suffixes in the same order. CSAddExpToHero at 30 pairs with
                    // SCAddExpToHero at 329, and 30 + 299 = 329.
                    case 30:
					{
						// The literal keys are the only link between a number and a type in this
						// method. The numbers the model passes in must match them one for one;
						// otherwise the stream is parsed by the wrong Read overload, or the cast
						// throws when value is a non-null object of the other type.
						return Read((CSAddExpToHero) value, source);
					}
                    
                    case 31:
					{
						return Read((CSAddObject) value, source);
					}
                    
                    case 32:
					{
						return Read((CSAdvanceHero) value, source);
					}
                    
                    case 33:
					{
						return Read((CSApplyUnion) value, source);
					}
                    
                    case 34:
					{
						return Read((CSArenaAttack) value, source);
					}
                    
                    case 35:
					{
						return Read((CSArenaResult) value, source);
					}
                    
                    case 36:
					{
						return Read((CSArenaShowRedPoint) value, source);
					}
                    
                    case 37:
					{
						return Read((CSAskBoxList) value, source);
					}
                    
                    case 38:
					{
						return Read((CSAskExpeditionInfo) value, source);
					}
                    
                    case 39:
					{
						return Read((CSAskPlayerMineralList) value, source);
					}
                    
                    case 40:
					{
						return Read((CSAskReChargeList) value, source);
					}
                    
                    case 41:
					{
						return Read((CSAskShopItemList) value, source);
					}
                    
                    case 42:
					{
						return Read((CSAskSignInInfo) value, source);
					}
                    
                    case 43:
					{
						return Read((CSAskSignInPlayerInfo) value, source);
					}
                    
                    case 44:
					{
						return Read((CSAskTaskList) value, source);
					}
                    
                    case 45:
					{
						return Read((CSAskUnionApply) value, source);
					}
                    
                    case 46:
					{
						return Read((CSAskUnionInfo) value, source);
					}
                    
                    case 47:
					{
						return Read((CSAskZoneList) value, source);
					}
                    
                    case 48:
					{
						return Read((CSAutoEquipEnchanting) value, source);
					}
                    
                    case 49:
					{
						return Read((CSBeginAttackMineral) value, source);
					}
                    
                    case 50:
					{
						return Read((CSBeginBattle) value, source);
					}
                    
                    case 51:
					{
						return Read((CSBeginGame) value, source);
					}
                    
                    case 52:
					{
						return Read((CSBuyArenaTimes) value, source);
					}
                    
                    case 53:
					{
						return Read((CSBuyItemInShop) value, source);
					}
                    
                    case 54:
					{
						return Read((CSBuyPower) value, source);
					}
                    
                    case 55:
					{
						return Read((CSBuySkillPoint) value, source);
					}
                    
                    case 56:
					{
						// CSChanageHeadPoto is used exactly as the type is named. Its twin
						// SCChanageHeadPoto, with the same spelling, sits at 56 + 299 = 355.
						return Read((CSChanageHeadPoto) value, source);
					}
                    
                    case 57:
					{
						return Read((CSChangeArenaEnemy) value, source);
					}
                    
                    case 58:
					{
						return Read((CSChangeDefendHero) value, source);
					}
                    
                    case 59:
					{
						return Read((CSChangeLastLoginTime) value, source);
					}
                    
                    case 60:
					{
						return Read((CSChangePlayerName) value, source);
					}
                    
                    case 61:
					{
						return Read((CSChangeUserGuide) value, source);
					}
                    
                    case 62:
					{
						return Read((CSCheckOrder) value, source);
					}
                    
                    case 63:
					{
						return Read((CSCheckSDK) value, source);
					}
                    
                    case 64:
					{
						return Read((CSConfirmApply) value, source);
					}
                    
                    case 65:
					{
						return Read((CSCreateUnion) value, source);
					}
                    
                    case 66:
					{
						// CSDissolveUnion at 66 lies between CSCreateUnion at 65 and
						// CSEndAttackMineral at 67, following the alphabetical run of the CS
						// suffixes.
						return Read((CSDissolveUnion) value, source);
					}
                    
                    case 67:
					{
						return Read((CSEndAttackMineral) value, source);
					}
                    
                    case 68:
					{
						return Read((CSEndBattle) value, source);
					}
                    
                    case 69:
					{
						return Read((CSEquipEnchanting) value, source);
					}
                    
                    case 70:
					{
						return Read((CSEquipsToHero) value, source);
					}
                    
                    case 71:
					{
						return Read((CSEquipToHero) value, source);
					}
                    
                    case 72:
					{
						return Read((CSEvolvementHero) value, source);
					}
                    
                    case 73:
					{
						return Read((CSExpeditionBox) value, source);
					}
                    
                    case 74:
					{
						return Read((CSExpeditionEmploy) value, source);
					}
                    
                    case 75:
					{
						return Read((CSFinishTask) value, source);
					}
                    
                    case 76:
					{
						return Read((CSGamble) value, source);
					}
                    
                    case 77:
					{
						return Read((CSGameState) value, source);
					}
                    
                    case 78:
					{
						return Read((CSGameVersion) value, source);
					}
                    
                    case 79:
					{
						return Read((CSGetArenaReport) value, source);
					}
                    
                    case 80:
					{
						return Read((CSGetDefendPower) value, source);
					}
                    
                    case 81:
					{
						return Read((CSGetMail) value, source);
					}
                    
                    case 82:
					{
						return Read((CSGetMailAccessory) value, source);
					}
                    
                    case 83:
					{
						return Read((CSGetPlayerInfo) value, source);
					}
                    
                    case 84:
					{
						return Read((CSGetRankInfo) value, source);
					}
                    
                    case 85:
					{
						return Read((CSGetServerTime) value, source);
					}
                    
                    case 86:
					{
						return Read((CSGetWorshipInfo) value, source);
					}
                    
                    case 87:
					{
						return Read((CSGoodsCompound) value, source);
					}
                    
                    case 88:
					{
						// CSInitArena at 88 and CSIntoArena at 91 look alike but are different
						// types with different keys. Between them come CSInitExpeditionCopy at 89
						// and CSInitPlayerExtends at 90, because "Init" sorts before "Into".
						return Read((CSInitArena) value, source);
					}
                    
                    case 89:
					{
						return Read((CSInitExpeditionCopy) value, source);
					}
                    
                    case 90:
					{
						return Read((CSInitPlayerExtends) value, source);
					}
                    
                    case 91:
					{
						return Read((CSIntoArena) value, source);
					}
                    
                    case 92:
					{
						return Read((CSJumpBattle) value, source);
					}
                    
                    case 93:
					{
						return Read((CSKillCoolingTime) value, source);
					}
                    
                    case 94:
					{
						return Read((CSLeaveMineral) value, source);
					}
                    
                    case 95:
					{
						return Read((CSLeaveUnion) value, source);
					}
                    
                    // Worked trace for key 96: control lands here, value is cast to CSLogin, and
                    // Read(CSLogin, source) parses from the reader and returns the result. The SC
                    // twin of this type, SCLogin, is key 96 + 299 = 395.
                    case 96:
					{
						return Read((CSLogin) value, source);
					}
                    
                    case 97:
					{
						return Read((CSLookArenaAttackReport) value, source);
					}
                    
                    case 98:
					{
						return Read((CSMailReadState) value, source);
					}
                    
                    case 99:
					{
						return Read((CSModifyUnion) value, source);
					}
                    
                    case 100:
					{
						return Read((CSModifyUnionNotice) value, source);
					}
                    
                    case 101:
					{
						// CSQuickLogin takes key 101, five places after CSLogin at 96. Its twin
						// SCQuickLogin is at 400, keeping the same gap of five in the SC block.
						return Read((CSQuickLogin) value, source);
					}
                    
                    case 102:
					{
						return Read((CSRandomName) value, source);
					}
                    
                    case 103:
					{
						return Read((CSReCharge) value, source);
					}
                    
                    case 104:
					{
						return Read((CSReChargeTest) value, source);
					}
                    
                    case 105:
					{
						return Read((CSRefreshData) value, source);
					}
                    
                    case 106:
					{
						return Read((CSRefreshShop) value, source);
					}
                    
                    case 107:
					{
						return Read((CSRegister) value, source);
					}
                    
                    case 108:
					{
						return Read((CSResetCopyTimes) value, source);
					}
                    
                    case 109:
					{
						return Read((CSResetExpedition) value, source);
					}
                    
                    case 110:
					{
						return Read((CSSearchMineral) value, source);
					}
                    
                    case 111:
					{
						return Read((CSSearchUnion) value, source);
					}
                    
                    case 112:
					{
						return Read((CSSellGoods) value, source);
					}
                    
                    case 113:
					{
						return Read((CSSellGoodsInShop) value, source);
					}
                    
                    case 114:
					{
						return Read((CSSendDefendInvite) value, source);
					}
                    
                    case 115:
					{
						return Read((CSSettleExpedition) value, source);
					}
                    
                    case 116:
					{
						return Read((CSSignIn) value, source);
					}
                    
                    // CSSqliteUnzipPwd at 117 is dispatched the same way as every other CS type;
                    // this method gives it no special handling. Its twin SCSqliteUnzipPwd is at
                    // 416.
                    case 117:
					{
						return Read((CSSqliteUnzipPwd) value, source);
					}
                    
                    case 118:
					{
						return Read((CSStartExpedition) value, source);
					}
                    
                    case 119:
					{
						return Read((CSSummonHero) value, source);
					}
                    
                    case 120:
					{
						return Read((CSUnionManage) value, source);
					}
                    
                    case 121:
					{
						return Read((CSUpgradeHeroSkill) value, source);
					}
                    
                    case 122:
					{
						return Read((CSUseActiveCode) value, source);
					}
                    
                    case 123:
					{
						return Read((CSUseGoldFinger) value, source);
					}
                    
                    case 124:
					{
						return Read((CSViewDefendHistory) value, source);
					}
                    
                    case 125:
					{
						return Read((CSViewDefendHistoryDetail) value, source);
					}
                    
                    case 126:
					{
						return Read((CSWorshipGet) value, source);
					}
                    
                    // CSWorshipGive at 127 closes the CS block; 127 − 30 + 1 = 98 keys, matching
                    // the 98 SC keys from 329 to 426.
                    case 127:
					{
						return Read((CSWorshipGive) value, source);
					}
                    
                    // Keys 128 to 251 are the 124 types whose names start with Dict, the largest
                    // block in the switch. Unlike the CS and SC names, they have no twins
                    // elsewhere in the list. For example, key 168 casts to DictGoods and returns
                    // Read(DictGoods, source).
                    case 128:
					{
						return Read((DictAnimationResource) value, source);
					}
                    
                    case 129:
					{
						return Read((DictArenaReward) value, source);
					}
                    
                    case 130:
					{
						return Read((DictBigCopy) value, source);
					}
                    
                    case 131:
					{
						return Read((DictBigCopyLimit) value, source);
					}
                    
                    case 132:
					{
						return Read((DictBigCopyResource) value, source);
					}
                    
                    case 133:
					{
						return Read((DictBoxCost) value, source);
					}
                    
                    case 134:
					{
						return Read((DictBoxDrop) value, source);
					}
                    
                    // DictBoxDrop45 gets 135 and DictBoxDropType45 gets 137, with
                    // DictBoxDropGoodsType between them at 136. Digits sort before letters, so
                    // "DictBoxDrop4" comes before "DictBoxDropG", which comes before
                    // "DictBoxDropT".
                    case 135:
					{
						return Read((DictBoxDrop45) value, source);
					}
                    
                    case 136:
					{
						return Read((DictBoxDropGoodsType) value, source);
					}
                    
                    case 137:
					{
						return Read((DictBoxDropType45) value, source);
					}
                    
                    case 138:
					{
						return Read((DictBoxOdds) value, source);
					}
                    
                    case 139:
					{
						return Read((DictBoxType) value, source);
					}
                    
                    case 140:
					{
						return Read((DictBuffAnimationLocation) value, source);
					}
                    
                    case 141:
					{
						return Read((DictBuffClass) value, source);
					}
                    
                    case 142:
					{
						return Read((DictBuffFactor) value, source);
					}
                    
                    case 143:
					{
						return Read((DictCareer) value, source);
					}
                    
                    case 144:
					{
						return Read((DictClass) value, source);
					}
                    
                    case 145:
					{
						return Read((DictCopy) value, source);
					}
                    
                    case 146:
					{
						return Read((DictCopyDrop) value, source);
					}
                    
                    case 147:
					{
						return Read((DictCopyEnemy) value, source);
					}
                    
                    case 148:
					{
						return Read((DictCopyEnemySkillLevel) value, source);
					}
                    
                    case 149:
					{
						return Read((DictCopyFirstDrop) value, source);
					}
                    
                    case 150:
					{
						return Read((DictCopyJump) value, source);
					}
                    
                    case 151:
					{
						return Read((DictCopyLev) value, source);
					}
                    
                    case 152:
					{
						return Read((DictCopyLevelStory) value, source);
					}
                    
                    case 153:
					{
						return Read((DictCopyLimit) value, source);
					}
                    
                    case 154:
					{
						return Read((DictCopyReCostRule) value, source);
					}
                    
                    case 155:
					{
						return Read((DictCopyResource) value, source);
					}
                    
                    case 156:
					{
						return Read((DictDenominator) value, source);
					}
                    
                    case 157:
					{
						return Read((DictDoWay) value, source);
					}
                    
                    case 158:
					{
						return Read((DictEnemyDrop) value, source);
					}
                    
                    case 159:
					{
						return Read((DictEquipLevelFightPower) value, source);
					}
                    
                    case 160:
					{
						return Read((DictEquipQualityLevel) value, source);
					}
                    
                    case 161:
					{
						return Read((DictExpeditionBoxDrop) value, source);
					}
                    
                    case 162:
					{
						return Read((DictFamilyName) value, source);
					}
                    
                    case 163:
					{
						return Read((DictFightTransformProp) value, source);
					}
                    
                    case 164:
					{
						return Read((DictFilterWords) value, source);
					}
                    
                    case 165:
					{
						return Read((DictFristName) value, source);
					}
                    
                    case 166:
					{
						return Read((DictGoldFinger) value, source);
					}
                    
                    case 167:
					{
						return Read((DictGoldFingerOdds) value, source);
					}
                    
                    case 168:
					{
						return Read((DictGoods) value, source);
					}
                    
                    case 169:
					{
						return Read((DictGoodsCompoundRule) value, source);
					}
                    
                    case 170:
					{
						return Read((DictGoodsDesc) value, source);
					}
                    
                    case 171:
					{
						return Read((DictGoodsProp) value, source);
					}
                    
                    case 172:
					{
						return Read((DictGoodsQuality) value, source);
					}
                    
                    case 173:
					{
						return Read((DictGoodsType) value, source);
					}
                    
                    case 174:
					{
						return Read((DictHeadPoto) value, source);
					}
                    
                    case 175:
					{
						return Read((DictHeadPotoType) value, source);
					}
                    
                    case 176:
					{
						return Read((DictHero) value, source);
					}
                    
                    case 177:
					{
						return Read((DictHeroQuality) value, source);
					}
                    
                    case 178:
					{
						return Read((DictHeroQualityEquip) value, source);
					}
                    
                    case 179:
					{
						return Read((DictHeroQualityFightPower) value, source);
					}
                    
                    case 180:
					{
						return Read((DictHeroQualityProp) value, source);
					}
                    
                    case 181:
					{
						return Read((DictHeroSkill) value, source);
					}
                    
                    case 182:
					{
						return Read((DictHeroSkillBuff) value, source);
					}
                    
                    case 183:
					{
						return Read((DictHeroSkillBuffExport) value, source);
					}
                    
                    // DictHeroSkillBuffExport (183) and DictHeroSkillBuffExprotTransform (184)
                    // share most of their name but are distinct types with their own Read
                    // overloads. The cast and the overload in each case must name the same type,
                    // or the call does not compile.
                    case 184:
					{
						return Read((DictHeroSkillBuffExprotTransform) value, source);
					}
                    
                    case 185:
					{
						return Read((DictHeroSkillBuffFactor) value, source);
					}
                    
                    case 186:
					{
						return Read((DictHeroSkillBuffFactorTransform) value, source);
					}
                    
                    case 187:
					{
						return Read((DictHeroSkillExport) value, source);
					}
                    
                    case 188:
					{
						return Read((DictHeroSkillExprotTransform) value, source);
					}
                    
                    case 189:
					{
						return Read((DictHeroSkillLevel) value, source);
					}
                    
                    case 190:
					{
						return Read((DictHeroSkillProjectile) value, source);
					}
                    
                    case 191:
					{
						return Read((DictHeroSkillRelease) value, source);
					}
                    
                    case 192:
					{
						return Read((DictHeroSkillSelectTarget) value, source);
					}
                    
                    case 193:
					{
						return Read((DictHeroSkillTriger) value, source);
					}
                    
                    case 194:
					{
						return Read((DictHeroStar) value, source);
					}
                    
                    case 195:
					{
						return Read((DictHeroStarLevelFightPower) value, source);
					}
                    
                    case 196:
					{
						return Read((DictHeroType) value, source);
					}
                    
                    case 197:
					{
						return Read((DictLevel) value, source);
					}
                    
                    case 198:
					{
						return Read((DictMailBoTemplate) value, source);
					}
                    
                    case 199:
					{
						return Read((DictMineral) value, source);
					}
                    
                    case 200:
					{
						return Read((DictMineralEnemy) value, source);
					}
                    
                    case 201:
					{
						return Read((DictModule) value, source);
					}
                    
                    case 202:
					{
						return Read((DictModuleCooling) value, source);
					}
                    
                    case 203:
					{
						return Read((DictNPCInfo) value, source);
					}
                    
                    case 204:
					{
						return Read((DictPlayerLevel) value, source);
					}
                    
                    // DictPlayerLevel at 204 sorts after DictNPCInfo at 203 because the ordering
                    // ignores case, so the capitalised "NPC" is compared as "npc".
                    case 205:
					{
						return Read((DictProjectileCollide) value, source);
					}
                    
                    case 206:
					{
						return Read((DictProjectileTrajectory) value, source);
					}
                    
                    case 207:
					{
						return Read((DictProp) value, source);
					}
                    
                    case 208:
					{
						return Read((DictRandomHero) value, source);
					}
                    
                    case 209:
					{
						return Read((DictRandomPVP) value, source);
					}
                    
                    case 210:
					{
						return Read((DictRandomQuality) value, source);
					}
                    
                    case 211:
					{
						return Read((DictRandomStar) value, source);
					}
                    
                    case 212:
					{
						return Read((DictRechargePlatformGoods) value, source);
					}
                    
                    case 213:
					{
						return Read((DictRechargeType) value, source);
					}
                    
                    case 214:
					{
						return Read((DictSearchCost) value, source);
					}
                    
                    case 215:
					{
						return Read((DictSellerTalk) value, source);
					}
                    
                    case 216:
					{
						return Read((DictShop) value, source);
					}
                    
                    case 217:
					{
						return Read((DictShopAutoReRule) value, source);
					}
                    
                    case 218:
					{
						return Read((DictShopGoodsRule) value, source);
					}
                    
                    case 219:
					{
						return Read((DictShopItem) value, source);
					}
                    
                    case 220:
					{
						return Read((DictShopItemNum) value, source);
					}
                    
                    case 221:
					{
						return Read((DictShopReCostRule) value, source);
					}
                    
                    case 222:
					{
						return Read((DictShopSeller) value, source);
					}
                    
                    case 223:
					{
						return Read((DictSignInReward) value, source);
					}
                    
                    case 224:
					{
						return Read((DictSkillBeHitAnimationLocation) value, source);
					}
                    
                    case 225:
					{
						return Read((DictSkillClass) value, source);
					}
                    
                    case 226:
					{
						return Read((DictSkillExport) value, source);
					}
                    
                    case 227:
					{
						return Read((DictSkillOffset) value, source);
					}
                    
                    case 228:
					{
						return Read((DictSkillRange) value, source);
					}
                    
                    case 229:
					{
						return Read((DictSkillScale) value, source);
					}
                    
                    case 230:
					{
						return Read((DictSkillSelectTarget) value, source);
					}
                    
                    case 231:
					{
						return Read((DictSkillTarget) value, source);
					}
                    
                    case 232:
					{
						return Read((DictSkillTriger) value, source);
					}
                    
                    case 233:
					{
						return Read((DictSkillVisual) value, source);
					}
                    
                    case 234:
					{
						return Read((DictStar) value, source);
					}
                    
                    case 235:
					{
						return Read((DictSystemPushMessage) value, source);
					}
                    
                    case 236:
					{
						return Read((DictTask) value, source);
					}
                    
                    case 237:
					{
						return Read((DictTaskReward) value, source);
					}
                    
                    case 238:
					{
						return Read((DictTaskTarget) value, source);
					}
                    
                    case 239:
					{
						return Read((DictTaskType) value, source);
					}
                    
                    case 240:
					{
						return Read((DictUnionApply) value, source);
					}
                    
                    case 241:
					{
						return Read((DictUnionManager) value, source);
					}
                    
                    case 242:
					{
						return Read((DictUnionRole) value, source);
					}
                    
                    case 243:
					{
						return Read((DictUnionRoleManager) value, source);
					}
                    
                    case 244:
					{
						return Read((DictUnionWorship) value, source);
					}
                    
                    case 245:
					{
						return Read((DictUnionWorshipNeed) value, source);
					}
                    
                    case 246:
					{
						return Read((DictUserGuide) value, source);
					}
                    
                    case 247:
					{
						return Read((DictUserGuideLimit) value, source);
					}
                    
                    // DictVIPReward at 251 closes the Dict block, 251 − 128 + 1 = 124 keys.
                    case 248:
					{
						return Read((DictVIPAuth) value, source);
					}
                    
                    case 249:
					{
						return Read((DictVIPFuncDesc) value, source);
					}
                    
                    case 250:
					{
						return Read((DictVIPLevel) value, source);
					}
                    
                    case 251:
					{
						return Read((DictVIPReward) value, source);
					}
                    
                    // Keys 252 to 262 hold eleven types that sort between the Dict and Inst names,
                    // from EquipEnchantingItem to HurtPackage.
                    case 252:
					{
						return Read((EquipEnchantingItem) value, source);
					}
                    
                    case 253:
					{
						// ErrorMessage at 253 goes through the same cast-and-Read path as any
						// other type; nothing in this method checks or reacts to its contents.
						return Read((ErrorMessage) value, source);
					}
                    
                    case 254:
					{
						return Read((ExpeditionBoxResult) value, source);
					}
                    
                    case 255:
					{
						return Read((ExpeditionPlayerCopy) value, source);
					}
                    
                    case 256:
					{
						return Read((Export) value, source);
					}
                    
                    case 257:
					{
						return Read((FightResultPackage) value, source);
					}
                    
                    case 258:
					{
						return Read((GambleResult) value, source);
					}
                    
                    case 259:
					{
						return Read((HeroCheckInfo) value, source);
					}
                    
                    case 260:
					{
						return Read((HeroInfo) value, source);
					}
                    
                    case 261:
					{
						return Read((HistoryDetailRecord) value, source);
					}
                    
                    case 262:
					{
						return Read((HurtPackage) value, source);
					}
                    
                    // Keys 263 to 309 are the 47 types whose names start with Inst, from
                    // InstActivateCode to InstUnionWorshipGive.
                    case 263:
					{
						return Read((InstActivateCode) value, source);
					}
                    
                    case 264:
					{
						return Read((InstActivateCodeReward) value, source);
					}
                    
                    case 265:
					{
						return Read((InstActivateCodeType) value, source);
					}
                    
                    case 266:
					{
						return Read((InstAttackDeadHeroRecord) value, source);
					}
                    
                    case 267:
					{
						return Read((InstDefendDetailHistory) value, source);
					}
                    
                    case 268:
					{
						return Read((InstDefendHistory) value, source);
					}
                    
                    case 269:
					{
						return Read((InstDefendReward) value, source);
					}
                    
                    case 270:
					{
						return Read((InstExpeditionCopyPlayer) value, source);
					}
                    
                    case 271:
					{
						return Read((InstExpeditionMyHero) value, source);
					}
                    
                    case 272:
					{
						return Read((InstExpeditionPlayer) value, source);
					}
                    
                    case 273:
					{
						return Read((InstFightReport) value, source);
					}
                    
                    case 274:
					{
						return Read((InstGameConfig) value, source);
					}
                    
                    case 275:
					{
						return Read((InstHeroEquip) value, source);
					}
                    
                    case 276:
					{
						return Read((InstHeroSkill) value, source);
					}
                    
                    case 277:
					{
						return Read((InstMineralDefenderHero) value, source);
					}
                    
                    case 278:
					{
						return Read((InstMineralDefenderPlayer) value, source);
					}
                    
                    case 279:
					{
						return Read((InstPlayer) value, source);
					}
                    
                    case 280:
					{
						return Read((InstPlayerArenaRank) value, source);
					}
                    
                    case 281:
					{
						return Read((InstPlayerArenaRankReward) value, source);
					}
                    
                    case 282:
					{
						return Read((InstPlayerArenaTeam) value, source);
					}
                    
                    case 283:
					{
						// InstPlayerArenaTeam is 282 and InstPlayerArenReport is 283. Comparing
						// "InstPlayerArena" with "InstPlayerArenR", the a sorts before the r when
						// case is ignored.
						return Read((InstPlayerArenReport) value, source);
					}
                    
                    case 284:
					{
						return Read((InstPlayerBigCopy) value, source);
					}
                    
                    case 285:
					{
						return Read((InstPlayerCooling) value, source);
					}
                    
                    case 286:
					{
						return Read((InstPlayerCopy) value, source);
					}
                    
                    case 287:
					{
						return Read((InstPlayerCopyDropCache) value, source);
					}
                    
                    case 288:
					{
						return Read((InstPlayerEconomy) value, source);
					}
                    
                    case 289:
					{
						return Read((InstPlayerExtendsProp) value, source);
					}
                    
                    case 290:
					{
						return Read((InstPlayerGoods) value, source);
					}
                    
                    case 291:
					{
						return Read((InstPlayerHero) value, source);
					}
                    
                    case 292:
					{
						return Read((InstPlayerItemDropInfluence) value, source);
					}
                    
                    case 293:
					{
						return Read((InstPlayerLook) value, source);
					}
                    
                    case 294:
					{
						return Read((InstPlayerLookDefender) value, source);
					}
                    
                    case 295:
					{
						return Read((InstPlayerMailAccessory) value, source);
					}
                    
                    case 296:
					{
						return Read((InstPlayerMailbox) value, source);
					}
                    
                    case 297:
					{
						return Read((InstPlayerMailState) value, source);
					}
                    
                    case 298:
					{
						return Read((InstPlayerMineral) value, source);
					}
                    
                    case 299:
					{
						return Read((InstPlayerOtherInfo) value, source);
					}
                    
                    case 300:
					{
						return Read((InstPlayerShop) value, source);
					}
                    
                    case 301:
					{
						return Read((InstPlayerTask) value, source);
					}
                    
                    case 302:
					{
						return Read((InstPlayerUserGuide) value, source);
					}
                    
                    case 303:
					{
						return Read((InstPlayerVIP) value, source);
					}
                    
                    case 304:
					{
						return Read((InstShopItem) value, source);
					}
                    
                    case 305:
					{
						return Read((InstUnion) value, source);
					}
                    
                    case 306:
					{
						return Read((InstUnionApply) value, source);
					}
                    
                    case 307:
					{
						return Read((InstUnionPlayer) value, source);
					}
                    
                    case 308:
					{
						return Read((InstUnionWorshipGet) value, source);
					}
                    
                    case 309:
					{
						return Read((InstUnionWorshipGive) value, source);
					}
                    
                    // JumpCopyResult alone, at 310, separates the Inst block from the Log block.
                    case 310:
					{
						return Read((JumpCopyResult) value, source);
					}
                    
                    // Keys 311 to 316 are the six types starting with Log, from LogHero to
                    // LogPlayerThing. LogHero precedes LogHeroProp because the shorter name is a
                    // prefix of the longer.
                    case 311:
					{
						return Read((LogHero) value, source);
					}
                    
                    case 312:
					{
						return Read((LogHeroProp) value, source);
					}
                    
                    case 313:
					{
						return Read((LogPlayer) value, source);
					}
                    
                    case 314:
					{
						return Read((LogPlayerLogin) value, source);
					}
                    
                    case 315:
					{
						return Read((LogPlayerRecharge) value, source);
					}
                    
                    case 316:
					{
						return Read((LogPlayerThing) value, source);
					}
                    
                    // Keys 317 to 328 are twelve types, MineralDefender to ReChargeList, that sort
                    // between the Log names and the SC names.
                    case 317:
					{
						return Read((MineralDefender) value, source);
					}
                    
                    case 318:
					{
						return Read((MineralHistory) value, source);
					}
                    
                    case 319:
					{
						return Read((MineralHistoryDetail) value, source);
					}
                    
                    case 320:
					{
						return Read((MineralInfo) value, source);
					}
                    
                    case 321:
					{
						return Read((NoUnionShow) value, source);
					}
                    
                    case 322:
					{
						return Read((PlatformAccount) value, source);
					}
                    
                    case 323:
					{
						return Read((PlatformRechargeLog) value, source);
					}
                    
                    case 324:
					{
						return Read((PlayerBox) value, source);
					}
                    
                    case 325:
					{
						return Read((PlayerFightingObj) value, source);
					}
                    
                    case 326:
					{
						return Read((PlayerInfoItem) value, source);
					}
                    
                    case 327:
					{
						return Read((Position) value, source);
					}
                    
                    case 328:
					{
						return Read((ReChargeList) value, source);
					}
                    
                    // Keys 329 to 426 hold the 98 SC types. To find an SC type's key from its CS
                    // twin, add 299; subtract 299 to go the other way. SCGamble at 375 pairs with
                    // CSGamble at 76.
                    case 329:
					{
						return Read((SCAddExpToHero) value, source);
					}
                    
                    case 330:
					{
						return Read((SCAddObject) value, source);
					}
                    
                    case 331:
					{
						return Read((SCAdvanceHero) value, source);
					}
                    
                    case 332:
					{
						return Read((SCApplyUnion) value, source);
					}
                    
                    case 333:
					{
						return Read((SCArenaAttack) value, source);
					}
                    
                    case 334:
					{
						return Read((SCArenaResult) value, source);
					}
                    
                    case 335:
					{
						return Read((SCArenaShowRedPoint) value, source);
					}
                    
                    case 336:
					{
						return Read((SCAskBoxList) value, source);
					}
                    
                    case 337:
					{
						return Read((SCAskExpeditionInfo) value, source);
					}
                    
                    case 338:
					{
						return Read((SCAskPlayerMineralList) value, source);
					}
                    
                    case 339:
					{
						return Read((SCAskReChargeList) value, source);
					}
                    
                    case 340:
					{
						return Read((SCAskShopItemList) value, source);
					}
                    
                    case 341:
					{
						return Read((SCAskSignInInfo) value, source);
					}
                    
                    case 342:
					{
						return Read((SCAskSignInPlayerInfo) value, source);
					}
                    
                    case 343:
					{
						return Read((SCAskTaskList) value, source);
					}
                    
                    case 344:
					{
						return Read((SCAskUnionApply) value, source);
					}
                    
                    case 345:
					{
						return Read((SCAskUnionInfo) value, source);
					}
                    
                    case 346:
					{
						return Read((SCAskZoneList) value, source);
					}
                    
                    case 347:
					{
						return Read((SCAutoEquipEnchanting) value, source);
					}
                    
                    case 348:
					{
						return Read((SCBeginAttackMineral) value, source);
					}
                    
                    case 349:
					{
						return Read((SCBeginBattle) value, source);
					}
                    
                    case 350:
					{
						return Read((SCBeginGame) value, source);
					}
                    
                    case 351:
					{
						return Read((SCBuyArenaTimes) value, source);
					}
                    
                    case 352:
					{
						return Read((SCBuyItemInShop) value, source);
					}
                    
                    case 353:
					{
						return Read((SCBuyPower) value, source);
					}
                    
                    case 354:
					{
						return Read((SCBuySkillPoint) value, source);
					}
                    
                    case 355:
					{
						return Read((SCChanageHeadPoto) value, source);
					}
                    
                    case 356:
					{
						return Read((SCChangeArenaEnemy) value, source);
					}
                    
                    case 357:
					{
						return Read((SCChangeDefendHero) value, source);
					}
                    
                    case 358:
					{
						return Read((SCChangeLastLoginTime) value, source);
					}
                    
                    case 359:
					{
						return Read((SCChangePlayerName) value, source);
					}
                    
                    case 360:
					{
						return Read((SCChangeUserGuide) value, source);
					}
                    
                    case 361:
					{
						return Read((SCCheckOrder) value, source);
					}
                    
                    case 362:
					{
						return Read((SCCheckSDK) value, source);
					}
                    
                    case 363:
					{
						return Read((SCConfirmApply) value, source);
					}
                    
                    case 364:
					{
						return Read((SCCreateUnion) value, source);
					}
                    
                    case 365:
					{
						return Read((SCDissolveUnion) value, source);
					}
                    
                    case 366:
					{
						return Read((SCEndAttackMineral) value, source);
					}
                    
                    case 367:
					{
						return Read((SCEndBattle) value, source);
					}
                    
                    case 368:
					{
						return Read((SCEquipEnchanting) value, source);
					}
                    
                    case 369:
					{
						return Read((SCEquipsToHero) value, source);
					}
                    
                    case 370:
					{
						return Read((SCEquipToHero) value, source);
					}
                    
                    case 371:
					{
						return Read((SCEvolvementHero) value, source);
					}
                    
                    case 372:
					{
						return Read((SCExpeditionBox) value, source);
					}
                    
                    case 373:
					{
						return Read((SCExpeditionEmploy) value, source);
					}
                    
                    case 374:
					{
						return Read((SCFinishTask) value, source);
					}
                    
                    case 375:
					{
						return Read((SCGamble) value, source);
					}
                    
                    case 376:
					{
						return Read((SCGameState) value, source);
					}
                    
                    case 377:
					{
						return Read((SCGameVersion) value, source);
					}
                    
                    case 378:
					{
						return Read((SCGetArenaReport) value, source);
					}
                    
                    case 379:
					{
						return Read((SCGetDefendPower) value, source);
					}
                    
                    case 380:
					{
						return Read((SCGetMail) value, source);
					}
                    
                    case 381:
					{
						return Read((SCGetMailAccessory) value, source);
					}
                    
                    case 382:
					{
						return Read((SCGetPlayerInfo) value, source);
					}
                    
                    case 383:
					{
						return Read((SCGetRankInfo) value, source);
					}
                    
                    case 384:
					{
						return Read((SCGetServerTime) value, source);
					}
                    
                    case 385:
					{
						return Read((SCGetWorshipInfo) value, source);
					}
                    
                    case 386:
					{
						return Read((SCGoodsCompound) value, source);
					}
                    
                    case 387:
					{
						return Read((SCInitArena) value, source);
					}
                    
                    case 388:
					{
						return Read((SCInitExpeditionCopy) value, source);
					}
                    
                    case 389:
					{
						return Read((SCInitPlayerExtends) value, source);
					}
                    
                    case 390:
					{
						return Read((SCIntoArena) value, source);
					}
                    
                    case 391:
					{
						return Read((SCJumpBattle) value, source);
					}
                    
                    case 392:
					{
						return Read((SCKillCoolingTime) value, source);
					}
                    
                    case 393:
					{
						return Read((SCLeaveMineral) value, source);
					}
                    
                    case 394:
					{
						return Read((SCLeaveUnion) value, source);
					}
                    
                    // SCLogin at 395 is the twin of CSLogin at 96. Both follow the same dispatch
                    // path and differ only in the cast and the overload that it selects.
                    case 395:
					{
						return Read((SCLogin) value, source);
					}
                    
                    case 396:
					{
						return Read((SCLookArenaAttackReport) value, source);
					}
                    
                    case 397:
					{
						return Read((SCMailReadState) value, source);
					}
                    
                    case 398:
					{
						return Read((SCModifyUnion) value, source);
					}
                    
                    case 399:
					{
						return Read((SCModifyUnionNotice) value, source);
					}
                    
                    case 400:
					{
						return Read((SCQuickLogin) value, source);
					}
                    
                    case 401:
					{
						return Read((SCRandomName) value, source);
					}
                    
                    case 402:
					{
						return Read((SCReCharge) value, source);
					}
                    
                    case 403:
					{
						return Read((SCReChargeTest) value, source);
					}
                    
                    case 404:
					{
						return Read((SCRefreshData) value, source);
					}
                    
                    case 405:
					{
						return Read((SCRefreshShop) value, source);
					}
                    
                    case 406:
					{
						return Read((SCRegister) value, source);
					}
                    
                    case 407:
					{
						return Read((SCResetCopyTimes) value, source);
					}
                    
                    case 408:
					{
						return Read((SCResetExpedition) value, source);
					}
                    
                    case 409:
					{
						return Read((SCSearchMineral) value, source);
					}
                    
                    case 410:
					{
						return Read((SCSearchUnion) value, source);
					}
                    
                    case 411:
					{
						return Read((SCSellGoods) value, source);
					}
                    
                    case 412:
					{
						return Read((SCSellGoodsInShop) value, source);
					}
                    
                    case 413:
					{
						return Read((SCSendDefendInvite) value, source);
					}
                    
                    case 414:
					{
						return Read((SCSettleExpedition) value, source);
					}
                    
                    case 415:
					{
						return Read((SCSignIn) value, source);
					}
                    
                    case 416:
					{
						return Read((SCSqliteUnzipPwd) value, source);
					}
                    
                    case 417:
					{
						return Read((SCStartExpedition) value, source);
					}
                    
                    case 418:
					{
						return Read((SCSummonHero) value, source);
					}
                    
                    case 419:
					{
						return Read((SCUnionManage) value, source);
					}
                    
                    case 420:
					{
						return Read((SCUpgradeHeroSkill) value, source);
					}
                    
                    case 421:
					{
						return Read((SCUseActiveCode) value, source);
					}
                    
                    case 422:
					{
						return Read((SCUseGoldFinger) value, source);
					}
                    
                    case 423:
					{
						return Read((SCViewDefendHistory) value, source);
					}
                    
                    case 424:
					{
						return Read((SCViewDefendHistoryDetail) value, source);
					}
                    
                    case 425:
					{
						return Read((SCWorshipGet) value, source);
					}
                    
                    // SCWorshipGive at 426 closes the SC block, 426 − 329 + 1 = 98 keys, the same
                    // count as the CS block.
                    case 426:
					{
						return Read((SCWorshipGive) value, source);
					}
                    
                    // Keys 427 to 432 are the six types that sort after every SC name, from
                    // SkillRelease to UnionShow. "Sk" follows "SC" when case is ignored because k
                    // comes after c.
                    case 427:
					{
						return Read((SkillRelease) value, source);
					}
                    
                    case 428:
					{
						return Read((UnionApplyInfo) value, source);
					}
                    
                    case 429:
					{
						return Read((UnionInfo) value, source);
					}
                    
                    case 430:
					{
						return Read((UnionPlayerInfo) value, source);
					}
                    
                    case 431:
					{
						return Read((UnionReward) value, source);
					}
                    
                    // UnionShow at 432 is the highest key. The handled range 0 to 432 therefore
                    // covers 433 types, one per case.
                    case 432:
					{
						return Read((UnionShow) value, source);
					}
                    
                }
                // Reached for any key the switch does not list, meaning a negative number or
                // anything above 432. The caller gets null instead of an exception, and value and
                // source are left as they were. A null result therefore cannot by itself tell an
                // unlisted key apart from a Read overload that returned null.
                return null;
            }

        }
}
