/*
 * Turns protobuf-net's integer type key back into a concrete message type during reading, so the
 * library can deserialize these messages through this model. The library calls Deserialize with a
 * key, an existing object or null, and the ProtoReader positioned on the message. The switch picks
 * the matching typed Read overload of this partial class, casts the object to that type and passes
 * the reader along. The object returned is the one the Read overload returns. Any key outside the
 * listed range yields null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

using com.obsarix.proto;

namespace com.obsarix {
	public sealed partial class ProtobufSerializer : TypeModel {
		
		/// <summary>
		/// Override of TypeModel.Deserialize: the key selects which message type is being read,
		/// value is the instance supplied by protobuf-net (possibly null), and source is the reader
		/// that the chosen Read overload consumes. Because the method only dispatches, each key
		/// must name the same type that this model uses when it serializes. If the two disagree,
		/// bytes written for one message would be read as another.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source) {
			// Keys form a dense run from 0 to 168, one case per type. A switch over contiguous
			// integer constants like this is a simple table lookup, so dispatch cost does not grow
			// with the number of types.
			switch(key) {
				// Worked example: a key of 0 casts value to AddFriendReq and returns whatever
				// Read(AddFriendReq, ProtoReader) produces from the same reader. If value holds an
				// object of a different type, the cast throws InvalidCastException before any
				// bytes are read.
				case 0: return Read((AddFriendReq)value, source);
				case 1: return Read((AddFriendResp)value, source);
				case 2: return Read((AddLevelReqMsg)value, source);
				case 3: return Read((AdminFindUserReq)value, source);
				case 4: return Read((AdminFindUserResp)value, source);
				case 5: return Read((AdminGetUserEquipReq)value, source);
				case 6: return Read((AdminGetUserEquipResp)value, source);
				case 7: return Read((AdminGetUserInfoReq)value, source);
				case 8: return Read((AdminGetUserInfoResp)value, source);
				case 9: return Read((AdminGetUserItemReq)value, source);
				case 10: return Read((AdminGetUserItemResp)value, source);
				case 11: return Read((AdminLoginReq)value, source);
				case 12: return Read((AdminLoginResp)value, source);
				// Keys 25 through 58 cover the Daoju message family. Each has its own case because
				// every type has its own Read overload; overload resolution picks the overload
				// from the cast's static type.
				case 13: return Read((AdminUserInfoMsg)value, source);
				case 14: return Read((BaseInfoReq)value, source);
				case 15: return Read((BaseInfoResp)value, source);
				case 16: return Read((BuyArmReq)value, source);
				case 17: return Read((BuyArmResp)value, source);
				case 18: return Read((BuyDaojuReq)value, source);
				case 19: return Read((BuyDaojuResp)value, source);
				case 20: return Read((CheckOrderReq)value, source);
				case 21: return Read((CheckOrderResp)value, source);
				case 22: return Read((ClickBuyButtonReq)value, source);
				case 23: return Read((CreateTeamReq)value, source);
				case 24: return Read((CreateTeamResp)value, source);
				case 25: return Read((DaojuAddBananaRespMsg)value, source);
				case 26: return Read((DaojuAddBaohuRespMsg)value, source);
				case 27: return Read((DaojuAddBombNumRespMsg)value, source);
				case 28: return Read((DaojuAddFeiXingXieRespMsg)value, source);
				case 29: return Read((DaojuAddHuaLunXieRespMsg)value, source);
				case 30: return Read((DaojuAddJiXieBiRespMsg)value, source);
				case 31: return Read((DaojuAddLuZhangRespMsg)value, source);
				case 32: return Read((DaojuAddPowerRespMsg)value, source);
				case 33: return Read((DaojuAddSuperHanderRespMsg)value, source);
				case 34: return Read((DaojuAddSupplyBagRespMsg)value, source);
				case 35: return Read((DaojuAddTanTiaoXieRespMsg)value, source);
				case 36: return Read((DaojuAddWatermelonRespMsg)value, source);
				case 37: return Read((DaojuAddYinBaoQiRespMsg)value, source);
				case 38: return Read((DaojuAddZhuanTouRespMsg)value, source);
				case 39: return Read((DaojuDelBaohuRespMsg)value, source);
				case 40: return Read((DaojuUseBananaMsg)value, source);
				case 41: return Read((DaojuUseBananaRespMsg)value, source);
				case 42: return Read((DaojuUseBaohuMsg)value, source);
				case 43: return Read((DaojuUseBaohuRespMsg)value, source);
				case 44: return Read((DaojuUseBianxingMsg)value, source);
				case 45: return Read((DaojuUseBianxingRespMsg)value, source);
				case 46: return Read((DaojuUseChaiDanMsg)value, source);
				case 47: return Read((DaojuUseChaiDanRespMsg)value, source);
				case 48: return Read((DaojuUseLuZhangMsg)value, source);
				case 49: return Read((DaojuUseLuZhangRespMsg)value, source);
				case 50: return Read((DaojuUseSupplyBagMsg)value, source);
				case 51: return Read((DaojuUseTanTiaoXieMsg)value, source);
				case 52: return Read((DaojuUseTanTiaoXieRespMsg)value, source);
				case 53: return Read((DaojuUseWatermelonMsg)value, source);
				case 54: return Read((DaojuUseWatermelonRespMsg)value, source);
				case 55: return Read((DaojuUseYinBaoQiMsg)value, source);
				case 56: return Read((DaojuUseYinBaoQiRespMsg)value, source);
				case 57: return Read((DaojuUseZhuanTouMsg)value, source);
				case 58: return Read((DaojuUseZhuanTouRespMsg)value, source);
				case 59: return Read((DelBombMsg)value, source);
				case 60: return Read((DelDaojuMsg)value, source);
				// FriendInfo, GameArm, GameItem and similar entries are ordinary message types
				// here, and they are dispatched exactly like the request and response types. Any
				// type that the model can hand to Deserialize needs a case, or reading it falls
				// through to the null return.
				case 61: return Read((DelNodeMsg)value, source);
				case 62: return Read((EnterFightWaitReq)value, source);
				case 63: return Read((ErrorBombMsg)value, source);
				case 64: return Read((ErrorDaojuMsg)value, source);
				case 65: return Read((ErrorPosMsg)value, source);
				case 66: return Read((ExitFightWaitReq)value, source);
				case 67: return Read((ExitTeamReq)value, source);
				case 68: return Read((ExitTeamResp)value, source);
				case 69: return Read((FindFriendReq)value, source);
				case 70: return Read((FindFriendResp)value, source);
				case 71: return Read((FindTeamReq)value, source);
				case 72: return Read((FindTeamResp)value, source);
				case 73: return Read((FriendInfo)value, source);
				case 74: return Read((GameArm)value, source);
				case 75: return Read((GameInfo1Msg)value, source);
				case 76: return Read((GameItem)value, source);
				case 77: return Read((GameMsgResp)value, source);
				case 78: return Read((GameResultMsg)value, source);
				case 79: return Read((GetDaojuReq)value, source);
				case 80: return Read((GetDaojuResp)value, source);
				case 81: return Read((GetEquipReq)value, source);
				case 82: return Read((GetEquipResp)value, source);
				case 83: return Read((GetFriendReq)value, source);
				case 84: return Read((GetFriendResp)value, source);
				case 85: return Read((GetGameInfoReq)value, source);
				// GetTeamResq is used exactly as declared; the cast must name the real type, so
				// its spelling has to match the type definition.
				case 86: return Read((GetGameInfoResp)value, source);
				case 87: return Read((GetGameUserInfoReq)value, source);
				case 88: return Read((GetGameUserInfoResp)value, source);
				case 89: return Read((GetLevelReqMsg)value, source);
				case 90: return Read((GetLevelRespMsg)value, source);
				case 91: return Read((GetServerReq)value, source);
				case 92: return Read((GetServerResp)value, source);
				case 93: return Read((GetShopItemListReq)value, source);
				case 94: return Read((GetShopItemListResp)value, source);
				case 95: return Read((GetTeamInfoReq)value, source);
				case 96: return Read((GetTeamInfoResp)value, source);
				case 97: return Read((GetTeamReq)value, source);
				case 98: return Read((GetTeamResq)value, source);
				case 99: return Read((GetTeamUserReq)value, source);
				case 100: return Read((GetTeamUserResp)value, source);
				case 101: return Read((GetUserListReq)value, source);
				// Key 114 casts value to MsgInfo, for example, and reads it with the same source
				// reader, so the reader's position after the call is wherever that overload stops.
				case 102: return Read((GetUserListResp)value, source);
				case 103: return Read((GetUserMoneyReq)value, source);
				case 104: return Read((GetUserMoneyResp)value, source);
				case 105: return Read((ItemInfo)value, source);
				case 106: return Read((JoinTeamReq)value, source);
				case 107: return Read((JoinTeamResp)value, source);
				case 108: return Read((KickTeamUserReq)value, source);
				case 109: return Read((KickTeamUserResp)value, source);
				case 110: return Read((KillUserBombReq)value, source);
				case 111: return Read((KillUserReq)value, source);
				case 112: return Read((LevelAwardItem)value, source);
				case 113: return Read((LevelInfo)value, source);
				// The overload for each type decides how fields are read; this method adds no
				// checks of its own on the reader or the value.
				case 114: return Read((MsgInfo)value, source);
				case 115: return Read((NodeInfo)value, source);
				case 116: return Read((PvpOpenFlagReq)value, source);
				case 117: return Read((PvpOpenFlagResp)value, source);
				case 118: return Read((RemoveFriendReq)value, source);
				case 119: return Read((RemoveFriendResp)value, source);
				case 120: return Read((RemoveTeamReq)value, source);
				case 121: return Read((RemoveTeamResp)value, source);
				case 122: return Read((ResultInfo)value, source);
				case 123: return Read((RoleInfoReq)value, source);
				case 124: return Read((RoleInfoResp)value, source);
				case 125: return Read((SaveTeachReq)value, source);
				case 126: return Read((SendGameRoomInfoMsg)value, source);
				case 127: return Read((ServerInfo)value, source);
				case 128: return Read((SetBombMsg)value, source);
				case 129: return Read((SetDaojuMsg)value, source);
				case 130: return Read((SetDaojuReq)value, source);
				case 131: return Read((SetDaojuResp)value, source);
				case 132: return Read((SetEquipReq)value, source);
				case 133: return Read((SetEquipResp)value, source);
				case 134: return Read((SetNodeBombMsg)value, source);
				case 135: return Read((SetPosMsg)value, source);
				case 136: return Read((SetQiRespMsg)value, source);
				case 137: return Read((SetRoleArmReq)value, source);
				case 138: return Read((SetRoleArmResp)value, source);
				case 139: return Read((SetStartPosMsg)value, source);
				case 140: return Read((SetUserAreaReq)value, source);
				case 141: return Read((SetUserAreaResp)value, source);
				case 142: return Read((SetUserBombReq)value, source);
				case 143: return Read((SetUserDaojuReq)value, source);
				case 144: return Read((SetUserLuckyDrawReq)value, source);
				case 145: return Read((SetUserLuckyDrawResp)value, source);
				case 146: return Read((SetUserPosReq)value, source);
				case 147: return Read((ShareItem)value, source);
				// UserInfo at key 160 sits between UserFunInfoReq at 159 and UserLuckDrawPVPReq at
				// 161. Renumbering one case without matching the serializing side would misroute
				// every message that uses the affected keys.
				case 148: return Read((ShopItemInfo)value, source);
				case 149: return Read((SpeedReqMsg)value, source);
				case 150: return Read((SpeedRespMsg)value, source);
				case 151: return Read((SuccessDaojuMsg)value, source);
				case 152: return Read((TeamInfo)value, source);
				case 153: return Read((TeamUser)value, source);
				case 154: return Read((UseDaojuReq)value, source);
				case 155: return Read((UseDaojuResp)value, source);
				case 156: return Read((UserDelMsg)value, source);
				case 157: return Read((UserEnterMsg)value, source);
				case 158: return Read((UserExitMsg)value, source);
				case 159: return Read((UserFunInfoReq)value, source);
				case 160: return Read((UserInfo)value, source);
				case 161: return Read((UserLuckDrawPVPReq)value, source);
				case 162: return Read((UserLuckDrawPVPResp)value, source);
				case 163: return Read((UserRankInfo)value, source);
				case 164: return Read((UserShareAwardReq)value, source);
				case 165: return Read((UserShareAwardResp)value, source);
				case 166: return Read((UserStateMsg)value, source);
				case 167: return Read((UserValueInfo)value, source);
				// The last key is 168, so the switch covers 169 types. A newly added type needs
				// its own case here, and its key must match the one used on the writing side.
				case 168: return Read((UserValueMsg)value, source);
			}
			// Reached for any key not listed, including negative keys or keys above 168. No
			// exception is thrown here, so a caller gets null rather than an error for an unknown
			// type key.
			return null;
		}
	}
}
