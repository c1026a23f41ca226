/*
 * Checks that match messages survive a protobuf round trip through ProtobufUtility. Each test
 * builds a message and turns it into bytes with GetByteFromProtoBuf. It reads the bytes back with
 * DeserializeProtobuf and compares the result field by field. One test covers a batch of in-match
 * messages with a position and a result, the other the game set-up with its nodes and users.
 */
using com.obsarix.proto;
using Xunit;

public class ProtoTests
{
    // Event 51: a batch of in-match messages, one move and the match result.
    [Fact]
    public void GameMsgRespWithMovesAndResultRoundTrips()
    {
        var resp = new GameMsgResp { num = 2 };
        resp.msgs.Add(new MsgInfo { type = 1, posMsgData = new SetPosMsg { uid = 7, pos = 45, dir = 3, time = 123456 } });
        // f2 is left unset, so the later Assert.Null shows that an absent nested message decodes
        // as null rather than as an empty object.
        var result = new GameResultMsg { f1 = new ResultInfo { name = "a", kill = 4, del = 1, arm = 2 }, my = new ResultInfo { name = "me", kill = 0, del = 3, arm = 1 }, win = 1, myRank = 2 };
        resp.msgs.Add(new MsgInfo { type = 18, gameResultData = result });

        var back = ProtobufUtility.DeserializeProtobuf<GameMsgResp>(ProtobufUtility.GetByteFromProtoBuf(resp));

        Assert.Equal(2, back.num);
        Assert.Equal(2, back.msgs.Count);
        Assert.Equal(1, back.msgs[0].type);
        var pos = back.msgs[0].posMsgData;
        // Putting the four position fields into one long[] compares them in a single assertion,
        // whose failure message shows all four values.
        Assert.Equal(new long[] { 7, 45, 3, 123456 }, new long[] { pos.uid, pos.pos, pos.dir, pos.time });
        // The first entry only set posMsgData, so its result field must stay null after decoding,
        // showing fields of one list entry do not carry into the next.
        Assert.Null(back.msgs[0].gameResultData);
        var r = back.msgs[1].gameResultData;
        Assert.Equal(18, back.msgs[1].type);
        Assert.Equal("a", r.f1.name);
        Assert.Equal(new[] { 4, 1, 2 }, new[] { r.f1.kill, r.f1.del, r.f1.arm });
        Assert.Equal("me", r.my.name);
        Assert.Equal(new[] { 0, 3, 1 }, new[] { r.my.kill, r.my.del, r.my.arm });
        Assert.Null(r.f2);
        Assert.Equal(1, r.win);
        Assert.Equal(2, r.myRank);
    }

    // Event 50: the match set-up, with its map nodes and a creation time past the int range.
    [Fact]
    public void GetGameInfoRespKeepsNodesAndLongTime()
    {
        // 1700000000123 is above int.MaxValue (2147483647), so the check on roomCreateTime fails
        // if the field is carried as 32 bits anywhere in the round trip.
        var info = new GameInfo1Msg { uid = 3, name = "p", mapID = "m1", roomCreateTime = 1700000000123L };
        info.nodes.Add(new NodeInfo { nodeId = 12, childType = 2, life = 3, hidedaoju = 5, nodeType = 1 });
        info.nodes.Add(new NodeInfo { nodeId = 13, childType = 0, life = 1, hidedaoju = 0, nodeType = 2 });
        info.users.Add(new UserInfo { uid = 3, name = "p", pos = 17 });
        var resp = new GetGameInfoResp { type = 1, msg1 = info };

        var back = ProtobufUtility.DeserializeProtobuf<GetGameInfoResp>(ProtobufUtility.GetByteFromProtoBuf(resp));

        Assert.Equal(1, back.type);
        Assert.Equal(1700000000123L, back.msg1.roomCreateTime);
        Assert.Equal("m1", back.msg1.mapID);
        Assert.Equal(2, back.msg1.nodes.Count);
        var n = back.msg1.nodes[0];
        // Checking nodes[0] and then nodes[1] by index also shows the repeated field keeps its
        // order.
        Assert.Equal(new[] { 12, 2, 3, 5, 1 }, new[] { n.nodeId, n.childType, n.life, n.hidedaoju, n.nodeType });
        n = back.msg1.nodes[1];
        Assert.Equal(new[] { 13, 0, 1, 0, 2 }, new[] { n.nodeId, n.childType, n.life, n.hidedaoju, n.nodeType });
        Assert.Equal(17, back.msg1.users[0].pos);
    }
}
