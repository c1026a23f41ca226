/*
 * Routes protobuf-net serialization of the com.obsarix.proto message types through one switch. The
 * runtime hands Serialize an integer key together with the object. The method casts the object to
 * the type paired with that key and calls the matching Write overload on the shared ProtoWriter.
 * The class derives from TypeModel and is partial, so this method is one piece of a model in which
 * each message type has a fixed integer slot. Keys run from 0 to 168 in the alphabetical order of
 * the type names, and any other key falls through without writing anything.
 */
using ProtoBuf.Meta;
using com.obsarix.proto;

namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Overrides the TypeModel hook that protobuf-net calls to write one object whose type the
        /// model has already turned into a key. The method adds no framing of its own: field tags,
        /// lengths and nested content are left to the Write overload the key selects, and all
        /// output goes to the caller's dest writer. The writer's state after the call therefore
        /// depends entirely on that overload. Nothing is returned and the method keeps no state, so
        /// concurrent calls share only what dest itself shares.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
        {
            // The key alone decides the target type; the runtime type of value is never inspected.
            // Each case performs an explicit cast, so a value whose class does not match the key
            // throws InvalidCastException before anything is written, for example key 1 with an
            // AddFriendReq object. Every case is a constant label, so a key-to-type pair can be
            // changed only by editing this table. The pairing has to stay the same numbering the
            // model uses when it assigns a key to a type.
            switch (key)
            {
                // Key 0 is the first name in alphabetical order. Because the sort puts Req before
                // Resp, a request and response with the same stem often land on adjacent keys, as
                // with 0 and 1 here.
                case 0: Write((AddFriendReq)value, dest); break;
                case 1: Write((AddFriendResp)value, dest); break;
                case 2: Write((AddLevelReqMsg)value, dest); break;
                case 3: Write((AdminFindUserReq)value, dest); break;
                case 4: Write((AdminFindUserResp)value, dest); break;
                case 5: Write((AdminGetUserEquipReq)value, dest); break;
                case 6: Write((AdminGetUserEquipResp)value, dest); break;
                case 7: Write((AdminGetUserInfoReq)value, dest); break;
                case 8: Write((AdminGetUserInfoResp)value, dest); break;
                case 9: Write((AdminGetUserItemReq)value, dest); break;
                case 10: Write((AdminGetUserItemResp)value, dest); break;
                case 11: Write((AdminLoginReq)value, dest); break;
                // Keys 25 through 38 are the DaojuAdd types, all ending in RespMsg, and key 39 is
                // DaojuDelBaohuRespMsg, which sorts after them because "Del" follows "Add".
                case 12: Write((AdminLoginResp)value, dest); break;
                case 13: Write((AdminUserInfoMsg)value, dest); break;
                case 14: Write((BaseInfoReq)value, dest); break;
                case 15: Write((BaseInfoResp)value, dest); break;
                case 16: Write((BuyArmReq)value, dest); break;
                case 17: Write((BuyArmResp)value, dest); break;
                case 18: Write((BuyDaojuReq)value, dest); break;
                case 19: Write((BuyDaojuResp)value, dest); break;
                case 20: Write((CheckOrderReq)value, dest); break;
                case 21: Write((CheckOrderResp)value, dest); break;
                case 22: Write((ClickBuyButtonReq)value, dest); break;
                case 23: Write((CreateTeamReq)value, dest); break;
                case 24: Write((CreateTeamResp)value, dest); break;
                case 25: Write((DaojuAddBananaRespMsg)value, dest); break;
                case 26: Write((DaojuAddBaohuRespMsg)value, dest); break;
                case 27: Write((DaojuAddBombNumRespMsg)value, dest); break;
                case 28: Write((DaojuAddFeiXingXieRespMsg)value, dest); break;
                case 29: Write((DaojuAddHuaLunXieRespMsg)value, dest); break;
                case 30: Write((DaojuAddJiXieBiRespMsg)value, dest); break;
                case 31: Write((DaojuAddLuZhangRespMsg)value, dest); break;
                case 32: Write((DaojuAddPowerRespMsg)value, dest); break;
                case 33: Write((DaojuAddSuperHanderRespMsg)value, dest); break;
                case 34: Write((DaojuAddSupplyBagRespMsg)value, dest); break;
                case 35: Write((DaojuAddTanTiaoXieRespMsg)value, dest); break;
                case 36: Write((DaojuAddWatermelonRespMsg)value, dest); break;
                // Within the DaojuUse run from 40 to 58, most stems have a Msg key followed by a
                // RespMsg key. DaojuUseSupplyBagMsg is the exception, with only this key, so the
                // pairs after it start on odd numbers.
                case 37: Write((DaojuAddYinBaoQiRespMsg)value, dest); break;
                case 38: Write((DaojuAddZhuanTouRespMsg)value, dest); break;
                case 39: Write((DaojuDelBaohuRespMsg)value, dest); break;
                case 40: Write((DaojuUseBananaMsg)value, dest); break;
                case 41: Write((DaojuUseBananaRespMsg)value, dest); break;
                case 42: Write((DaojuUseBaohuMsg)value, dest); break;
                case 43: Write((DaojuUseBaohuRespMsg)value, dest); break;
                case 44: Write((DaojuUseBianxingMsg)value, dest); break;
                case 45: Write((DaojuUseBianxingRespMsg)value, dest); break;
                case 46: Write((DaojuUseChaiDanMsg)value, dest); break;
                case 47: Write((DaojuUseChaiDanRespMsg)value, dest); break;
                case 48: Write((DaojuUseLuZhangMsg)value, dest); break;
                case 49: Write((DaojuUseLuZhangRespMsg)value, dest); break;
                case 50: Write((DaojuUseSupplyBagMsg)value, dest); break;
                case 51: Write((DaojuUseTanTiaoXieMsg)value, dest); break;
                case 52: Write((DaojuUseTanTiaoXieRespMsg)value, dest); break;
                case 53: Write((DaojuUseWatermelonMsg)value, dest); break;
                case 54: Write((DaojuUseWatermelonRespMsg)value, dest); break;
                case 55: Write((DaojuUseYinBaoQiMsg)value, dest); break;
                case 56: Write((DaojuUseYinBaoQiRespMsg)value, dest); break;
                case 57: Write((DaojuUseZhuanTouMsg)value, dest); break;
                case 58: Write((DaojuUseZhuanTouRespMsg)value, dest); break;
                case 59: Write((DelBombMsg)value, dest); break;
                // Types without a Req or Resp suffix, such as FriendInfo here and GameArm at 74,
                // get keys in the same alphabetical run as the request and response types. They
                // are written through this same switch.
                case 60: Write((DelDaojuMsg)value, dest); break;
                case 61: Write((DelNodeMsg)value, dest); break;
                case 62: Write((EnterFightWaitReq)value, dest); break;
                case 63: Write((ErrorBombMsg)value, dest); break;
                case 64: Write((ErrorDaojuMsg)value, dest); break;
                case 65: Write((ErrorPosMsg)value, dest); break;
                case 66: Write((ExitFightWaitReq)value, dest); break;
                case 67: Write((ExitTeamReq)value, dest); break;
                case 68: Write((ExitTeamResp)value, dest); break;
                case 69: Write((FindFriendReq)value, dest); break;
                case 70: Write((FindFriendResp)value, dest); break;
                case 71: Write((FindTeamReq)value, dest); break;
                case 72: Write((FindTeamResp)value, dest); break;
                case 73: Write((FriendInfo)value, dest); break;
                case 74: Write((GameArm)value, dest); break;
                case 75: Write((GameInfo1Msg)value, dest); break;
                case 76: Write((GameItem)value, dest); break;
                case 77: Write((GameMsgResp)value, dest); break;
                case 78: Write((GameResultMsg)value, dest); break;
                case 79: Write((GetDaojuReq)value, dest); break;
                case 80: Write((GetDaojuResp)value, dest); break;
                case 81: Write((GetEquipReq)value, dest); break;
                case 82: Write((GetEquipResp)value, dest); break;
                case 83: Write((GetFriendReq)value, dest); break;
                case 84: Write((GetFriendResp)value, dest); break;
                // GetTeamResq is used exactly as declared. Because 'q' sorts before 's',
                // GetTeamReq comes first at 97, and this name comes directly after it at 98.
                // GetTeamUserReq then follows at 99.
                case 85: Write((GetGameInfoReq)value, dest); break;
                case 86: Write((GetGameInfoResp)value, dest); break;
                case 87: Write((GetGameUserInfoReq)value, dest); break;
                case 88: Write((GetGameUserInfoResp)value, dest); break;
                case 89: Write((GetLevelReqMsg)value, dest); break;
                case 90: Write((GetLevelRespMsg)value, dest); break;
                case 91: Write((GetServerReq)value, dest); break;
                case 92: Write((GetServerResp)value, dest); break;
                case 93: Write((GetShopItemListReq)value, dest); break;
                case 94: Write((GetShopItemListResp)value, dest); break;
                case 95: Write((GetTeamInfoReq)value, dest); break;
                case 96: Write((GetTeamInfoResp)value, dest); break;
                case 97: Write((GetTeamReq)value, dest); break;
                case 98: Write((GetTeamResq)value, dest); break;
                case 99: Write((GetTeamUserReq)value, dest); break;
                case 100: Write((GetTeamUserResp)value, dest); break;
                case 101: Write((GetUserListReq)value, dest); break;
                case 102: Write((GetUserListResp)value, dest); break;
                case 103: Write((GetUserMoneyReq)value, dest); break;
                case 104: Write((GetUserMoneyResp)value, dest); break;
                case 105: Write((ItemInfo)value, dest); break;
                case 106: Write((JoinTeamReq)value, dest); break;
                case 107: Write((JoinTeamResp)value, dest); break;
                case 108: Write((KickTeamUserReq)value, dest); break;
                case 109: Write((KickTeamUserResp)value, dest); break;
                case 110: Write((KillUserBombReq)value, dest); break;
                case 111: Write((KillUserReq)value, dest); break;
                case 112: Write((LevelAwardItem)value, dest); break;
                case 113: Write((LevelInfo)value, dest); break;
                case 114: Write((MsgInfo)value, dest); break;
                case 115: Write((NodeInfo)value, dest); break;
                case 116: Write((PvpOpenFlagReq)value, dest); break;
                case 117: Write((PvpOpenFlagResp)value, dest); break;
                case 118: Write((RemoveFriendReq)value, dest); break;
                case 119: Write((RemoveFriendResp)value, dest); break;
                case 120: Write((RemoveTeamReq)value, dest); break;
                case 121: Write((RemoveTeamResp)value, dest); break;
                case 122: Write((ResultInfo)value, dest); break;
                case 123: Write((RoleInfoReq)value, dest); break;
                case 124: Write((RoleInfoResp)value, dest); break;
                case 125: Write((SaveTeachReq)value, dest); break;
                case 126: Write((SendGameRoomInfoMsg)value, dest); break;
                case 127: Write((ServerInfo)value, dest); break;
                case 128: Write((SetBombMsg)value, dest); break;
                case 129: Write((SetDaojuMsg)value, dest); break;
                case 130: Write((SetDaojuReq)value, dest); break;
                case 131: Write((SetDaojuResp)value, dest); break;
                case 132: Write((SetEquipReq)value, dest); break;
                case 133: Write((SetEquipResp)value, dest); break;
                case 134: Write((SetNodeBombMsg)value, dest); break;
                case 135: Write((SetPosMsg)value, dest); break;
                case 136: Write((SetQiRespMsg)value, dest); break;
                case 137: Write((SetRoleArmReq)value, dest); break;
                case 138: Write((SetRoleArmResp)value, dest); break;
                case 139: Write((SetStartPosMsg)value, dest); break;
                case 140: Write((SetUserAreaReq)value, dest); break;
                case 141: Write((SetUserAreaResp)value, dest); break;
                case 142: Write((SetUserBombReq)value, dest); break;
                case 143: Write((SetUserDaojuReq)value, dest); break;
                case 144: Write((SetUserLuckyDrawReq)value, dest); break;
                case 145: Write((SetUserLuckyDrawResp)value, dest); break;
                case 146: Write((SetUserPosReq)value, dest); break;
                // UserInfo sits between UserFunInfoReq at 159 and UserLuckDrawPVPReq at 161 purely
                // by character order. A key number says nothing about how the types relate.
                case 147: Write((ShareItem)value, dest); break;
                case 148: Write((ShopItemInfo)value, dest); break;
                case 149: Write((SpeedReqMsg)value, dest); break;
                case 150: Write((SpeedRespMsg)value, dest); break;
                case 151: Write((SuccessDaojuMsg)value, dest); break;
                case 152: Write((TeamInfo)value, dest); break;
                case 153: Write((TeamUser)value, dest); break;
                case 154: Write((UseDaojuReq)value, dest); break;
                // UserValueMsg at 168 is the highest handled key, so the table covers 169 types. A
                // key of 169 or higher reaches the default case.
                case 155: Write((UseDaojuResp)value, dest); break;
                case 156: Write((UserDelMsg)value, dest); break;
                case 157: Write((UserEnterMsg)value, dest); break;
                case 158: Write((UserExitMsg)value, dest); break;
                case 159: Write((UserFunInfoReq)value, dest); break;
                case 160: Write((UserInfo)value, dest); break;
                case 161: Write((UserLuckDrawPVPReq)value, dest); break;
                case 162: Write((UserLuckDrawPVPResp)value, dest); break;
                case 163: Write((UserRankInfo)value, dest); break;
                case 164: Write((UserShareAwardReq)value, dest); break;
                case 165: Write((UserShareAwardResp)value, dest); break;
                case 166: Write((UserStateMsg)value, dest); break;
                case 167: Write((UserValueInfo)value, dest); break;
                case 168: Write((UserValueMsg)value, dest); break;
                // An unhandled key, including any negative one, leaves dest untouched and raises
                // no exception, so the caller gets no sign that nothing was written. With key 200,
                // for example, no case matches and the method returns at once.
                default:
                    break;
            }
        }
    }
}
