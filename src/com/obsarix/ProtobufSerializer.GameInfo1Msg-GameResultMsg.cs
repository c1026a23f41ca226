/*
 * Serializes four message types to and from the protobuf wire format through protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each Write overload rejects subclasses, writes the known
 * fields in ascending field-number order, and ends by re-emitting any unknown fields kept from an
 * earlier read. Nested and repeated messages are framed with a StartSubItem/EndSubItem pair around
 * a call to the Write or Read overload for the element type. Each Read overload loops over field
 * headers until the current message or sub-item ends. It creates the target on the first field it
 * meets, or at the end if the payload was empty. GameResultMsg is only written here.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.obsarix.proto;
namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : TypeModel

    {
        /// <summary>
        /// Writes every scalar field unconditionally, so zero values still appear on the wire.
        /// Strings and lists are written only when non-null. Field numbers here must match the
        /// cases in the Read overload below, or a round trip moves values into the wrong members or
        /// into extension data.
        /// </summary>
        private static void Write(GameInfo1Msg message, ProtoWriter writer)
        {
            // The check compares exact types, so a subclass instance throws instead of being
            // written as the base type and silently losing the subclass's own data.
            if (message.GetType() != typeof(GameInfo1Msg))
            {
                ThrowUnexpectedSubtype(typeof(GameInfo1Msg), message.GetType());
            }
            // A varint field costs a one-byte header for field numbers 1 to 15. For example, uid =
            // 150 encodes as 0x08 (field 1, wire type 0) followed by 0x96 0x01. A negative int
            // takes ten bytes as a varint.
            var uid = message.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(uid, writer);
            // A null name writes nothing, so a reader leaves its name member at whatever value it
            // already had.
            var name = message.name;
            if (null != name)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            var arm = message.arm;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arm, writer);
            var team = message.team;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(team, writer);
            var pos = message.pos;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pos, writer);
            var speed = message.speed;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(speed, writer);
            var bnum = message.bnum;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bnum, writer);
            var pow = message.pow;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pow, writer);
            var sex = message.sex;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sex, writer);
            var capnum = message.capnum;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(capnum, writer);
            var mapID = message.mapID;
            if (null != mapID)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(mapID, writer);
            }
            var playerNum = message.playerNum;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerNum, writer);
            // This is the only 64-bit scalar in the message; it must be read back with ReadInt64,
            // which case 13 of Read does.
            var roomCreateTime = message.roomCreateTime;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roomCreateTime, writer);
            var nodeNum = message.nodeNum;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nodeNum, writer);
            // Repeated field: each element gets its own header and length-delimited block, so
            // three users produce three separate field-15 entries. An empty list writes nothing,
            // the same as a null list.
            var users = message.users;
            if (null != users)
            {
                foreach (var user in users)
                {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    // StartSubItem opens a length-prefixed block and EndSubItem closes it with the
                    // token it returned. The pair must enclose exactly the nested Write, or the
                    // length prefix will not match the bytes in between.
                    SubItemToken userToken = ProtoWriter.StartSubItem(user, writer);
                    Write(user, writer);
                    ProtoWriter.EndSubItem(userToken, writer);
                }
            }
            // From field 16 on, the header no longer fits one byte: (16 << 3) | 0 = 128 encodes as
            // 0x80 0x01.
            var equip1 = message.equip1;
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equip1, writer);
            var equip2 = message.equip2;
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equip2, writer);
            var equip3 = message.equip3;
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equip3, writer);
            var fightlife = message.fightlife;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fightlife, writer);
            // Written as field 20 with the same per-element framing as users; each element goes
            // through the Write overload for its own type.
            var daojus = message.daojus;
            if (null != daojus)
            {
                foreach (var item in daojus)
                {
                    ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                    SubItemToken itemToken = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(itemToken, writer);
                }
            }
            // Field 21 with wire type 2 gives header value (21 << 3) | 2 = 170, written as 0xAA
            // 0x01.
            var nodes = message.nodes;
            if (null != nodes)
            {
                foreach (var node in nodes)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                    SubItemToken nodeToken = ProtoWriter.StartSubItem(node, writer);
                    Write(node, writer);
                    ProtoWriter.EndSubItem(nodeToken, writer);
                }
            }
            // Unknown fields captured by Read's default case are appended after all known fields.
            // A round trip keeps them, but they may end up in a different place than in the input.
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Passing a non-null message merges the stream into it; passing null makes Read create
        /// one. For a scalar field that occurs more than once, the last occurrence wins, because
        /// each case simply overwrites the member.
        /// </summary>
        private static GameInfo1Msg Read(GameInfo1Msg message, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current sub-item or the stream ends, which is
            // what stops the loop inside a nested block.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Any field number without a case, including fields added by a newer schema,
                    // is stored as extension data rather than dropped. Write can then emit it
                    // again.
                    default:
                    {
                        // Every case repeats this lazy creation, so the instance is created and
                        // registered with the reader on whichever field comes first.
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                    case 1:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // A varint wider than 32 bits does not fit here; the int range is the
                        // contract for field 1 and the other Int32 fields.
                        message.uid = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // A null result leaves the existing name untouched. This matters when
                        // merging into a message passed in by the caller.
                        string name = reader.ReadString();
                        if (null != name)
                        {
                            message.name = name;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.arm = reader.ReadInt32();
                        break;
                    }
                    case 4:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.team = reader.ReadInt32();
                        break;
                    }
                    case 5:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.pos = reader.ReadInt32();
                        break;
                    }
                    case 6:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.speed = reader.ReadInt32();
                        break;
                    }
                    case 7:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.bnum = reader.ReadInt32();
                        break;
                    }
                    case 8:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.pow = reader.ReadInt32();
                        break;
                    }
                    case 9:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.sex = reader.ReadInt32();
                        break;
                    }
                    case 10:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.capnum = reader.ReadInt32();
                        break;
                    }
                    case 11:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        string mapID = reader.ReadString();
                        if (null != mapID)
                        {
                            message.mapID = mapID;
                        }
                        break;
                    }
                    case 12:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.playerNum = reader.ReadInt32();
                        break;
                    }
                    case 13:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Matches the WriteInt64 in Write. Reading this field with ReadInt32 would
                        // break for values beyond the int range.
                        message.roomCreateTime = reader.ReadInt64();
                        break;
                    }
                    case 14:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.nodeNum = reader.ReadInt32();
                        break;
                    }
                    case 15:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // If the message has no list yet, a local list is started to collect the
                        // entries read below.
                        List<UserInfo> users = message.users;
                        if (null == users)
                        {
                            users = new List<UserInfo>();
                        }

                        // The field number is captured so that the loop can accept only further
                        // headers with the same number.
                        int usersField = reader.FieldNumber;
                        // Each pass reads one length-delimited UserInfo by passing null, so a
                        // fresh instance is created per entry. TryReadFieldHeader consumes the
                        // next header only when it repeats this field number, so consecutive
                        // entries are read in one visit. Any other header is left for the outer
                        // loop.
                        do
                        {
                            List<UserInfo> target = users;
                            SubItemToken userToken = ProtoReader.StartSubItem(reader);
                            UserInfo user = Read((UserInfo)null, reader);
                            ProtoReader.EndSubItem(userToken, reader);
                            target.Add(user);
                        } while (reader.TryReadFieldHeader(usersField));
                        break;
                    }
                    case 16:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.equip1 = reader.ReadInt32();
                        break;
                    }
                    case 17:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.equip2 = reader.ReadInt32();
                        break;
                    }
                    case 18:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.equip3 = reader.ReadInt32();
                        break;
                    }
                    case 19:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.fightlife = reader.ReadInt32();
                        break;
                    }
                    case 20:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Field 20 uses the same collection pattern as users, with ItemInfo
                        // elements and its own captured field number.
                        List<ItemInfo> daojus = message.daojus;
                        if (null == daojus)
                        {
                            daojus = new List<ItemInfo>();
                        }

                        int daojusField = reader.FieldNumber;
                        do
                        {
                            List<ItemInfo> target = daojus;
                            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                            ItemInfo item = Read((ItemInfo)null, reader);
                            ProtoReader.EndSubItem(itemToken, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(daojusField));
                        break;
                    }
                    case 21:
                    {
                        if (message == null)
                        {
                            message = new GameInfo1Msg();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Field 21 follows the same pattern with NodeInfo elements. Each entry is
                        // read into a new instance created by the NodeInfo Read overload.
                        List<NodeInfo> nodes = message.nodes;
                        if (null == nodes)
                        {
                            nodes = new List<NodeInfo>();
                        }

                        int nodesField = reader.FieldNumber;
                        do
                        {
                            List<NodeInfo> target = nodes;
                            SubItemToken nodeToken = ProtoReader.StartSubItem(reader);
                            NodeInfo node = Read((NodeInfo)null, reader);
                            ProtoReader.EndSubItem(nodeToken, reader);
                            target.Add(node);
                        } while (reader.TryReadFieldHeader(nodesField));
                        break;
                    }
                }
            }
            // An empty payload never enters a case, so this returns a default-constructed message
            // instead of null.
            if (message == null)
            {
                message = new GameInfo1Msg();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// GameItem has four string fields (2 to 4) that are skipped when null. The six int fields
        /// are always written, including zeros.
        /// </summary>
        private static void Write(GameItem item, ProtoWriter writer)
        {
            if (item.GetType() != typeof(GameItem))
            {
                // The exact-type check has the same purpose as in the GameInfo1Msg overload: a
                // subclass throws rather than losing its own data.
                ThrowUnexpectedSubtype(typeof(GameItem), item.GetType());
            }
            var iid = item.iid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iid, writer);
            var name = item.name;
            if (null != name)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            var desc = item.desc;
            if (null != desc)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(desc, writer);
            }
            var pic = item.pic;
            if (null != pic)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(pic, writer);
            }
            // Fields 5 to 10 are plain varints. With price = 0 the output still holds the two
            // bytes 0x28 0x00.
            var price = item.price;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(price, writer);
            var cointype = item.cointype;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cointype, writer);
            var shop = item.shop;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(shop, writer);
            var fight = item.fight;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fight, writer);
            var isequip = item.isequip;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isequip, writer);
            var istime = item.istime;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(istime, writer);
            // Unknown fields read earlier are appended last, after field 10.
            ProtoWriter.AppendExtensionData(item, writer);
        }
        /// <summary>
        /// Follows the same pattern as the GameInfo1Msg reader: merge into the passed item when it
        /// is non-null, create one lazily otherwise, and let the last occurrence of a field win.
        /// </summary>
        private static GameItem Read(GameItem item, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Unrecognized field numbers are kept as extension data on the item so that
                    // Write can reproduce them.
                    default:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        reader.AppendExtensionData(item);
                        break;
                    }
                    case 1:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.iid = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        // A null string leaves the current name in place, so merging a stream
                        // without a value keeps the caller's value.
                        string name = reader.ReadString();
                        if (null != name)
                        {
                            item.name = name;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        string desc = reader.ReadString();
                        if (null != desc)
                        {
                            item.desc = desc;
                        }
                        break;
                    }
                    case 4:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        string pic = reader.ReadString();
                        if (null != pic)
                        {
                            item.pic = pic;
                        }
                        break;
                    }
                    case 5:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.price = reader.ReadInt32();
                        break;
                    }
                    case 6:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.cointype = reader.ReadInt32();
                        break;
                    }
                    case 7:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.shop = reader.ReadInt32();
                        break;
                    }
                    case 8:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.fight = reader.ReadInt32();
                        break;
                    }
                    case 9:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.isequip = reader.ReadInt32();
                        break;
                    }
                    case 10:
                    {
                        if (item == null)
                        {
                            item = new GameItem();
                            ProtoReader.NoteObject(item, reader);
                        }
                        item.istime = reader.ReadInt32();
                        break;
                    }
                }
            }
            // A zero-length GameItem block still yields an instance, so callers that add the
            // result to a list never get null from an empty entry.
            if (item == null)
            {
                item = new GameItem();
                ProtoReader.NoteObject(item, reader);
            }
            return item;
        }

        /// <summary>
        /// num is written on its own, as field 1. It is not derived from the msgs list, so the two
        /// can disagree on the wire.
        /// </summary>
        private static void Write(GameMsgResp response, ProtoWriter writer)
        {
            if (response.GetType() != typeof(GameMsgResp))
            {
                ThrowUnexpectedSubtype(typeof(GameMsgResp), response.GetType());
            }
            var num = response.num;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            // Each MsgInfo gets its own field-2 header and length-prefixed block. Null and empty
            // lists both produce no field 2 at all.
            var msgs = response.msgs;
            if (null != msgs)
            {
                foreach (var msg in msgs)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken msgToken = ProtoWriter.StartSubItem(msg, writer);
                    Write(msg, writer);
                    ProtoWriter.EndSubItem(msgToken, writer);
                }
            }
            ProtoWriter.AppendExtensionData(response, writer);
        }
        /// <summary>
        /// Reads num and any run of MsgInfo entries. Unknown fields go to extension data, and an
        /// empty payload still returns a new instance.
        /// </summary>
        private static GameMsgResp Read(GameMsgResp response, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                    {
                        if (response == null)
                        {
                            response = new GameMsgResp();
                            ProtoReader.NoteObject(response, reader);
                        }
                        reader.AppendExtensionData(response);
                        break;
                    }
                    case 1:
                    {
                        if (response == null)
                        {
                            response = new GameMsgResp();
                            ProtoReader.NoteObject(response, reader);
                        }
                        response.num = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (response == null)
                        {
                            response = new GameMsgResp();
                            ProtoReader.NoteObject(response, reader);
                        }
                        // The msgs list from the response is used if it exists; otherwise a local
                        // list collects the entries from this run.
                        List<MsgInfo> msgs = response.msgs;
                        if (null == msgs)
                        {
                            msgs = new List<MsgInfo>();
                        }

                        // The loop reads consecutive field-2 entries until a header with a
                        // different number appears. TryReadFieldHeader leaves that header for the
                        // outer switch.
                        int msgsField = reader.FieldNumber;
                        do
                        {
                            List<MsgInfo> target = msgs;
                            SubItemToken msgToken = ProtoReader.StartSubItem(reader);
                            MsgInfo msg = Read((MsgInfo)null, reader);
                            ProtoReader.EndSubItem(msgToken, reader);
                            target.Add(msg);
                        } while (reader.TryReadFieldHeader(msgsField));
                        break;
                    }
                }
            }
            // Without this, an empty GameMsgResp payload would return the null that was passed in.
            if (response == null)
            {
                response = new GameMsgResp();
                ProtoReader.NoteObject(response, reader);
            }
            return response;
        }

        /// <summary>
        /// Four optional nested messages (fields 1 to 4) are followed by two always-written ints
        /// (fields 5 and 6). Each nested member is framed as a length-delimited sub-item and
        /// written by the Write overload for its type.
        /// </summary>
        private static void Write(GameResultMsg result, ProtoWriter writer)
        {
            if (result.GetType() != typeof(GameResultMsg))
            {
                ThrowUnexpectedSubtype(typeof(GameResultMsg), result.GetType());
            }
            // A null f1 writes no field 1 at all. Any reader therefore sees the member as absent
            // rather than as an empty message.
            var first = result.f1;
            if (null != first)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken firstToken = ProtoWriter.StartSubItem(first, writer);
                Write(first, writer);
                ProtoWriter.EndSubItem(firstToken, writer);
            }
            var second = result.f2;
            if (null != second)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken secondToken = ProtoWriter.StartSubItem(second, writer);
                Write(second, writer);
                ProtoWriter.EndSubItem(secondToken, writer);
            }
            var third = result.f3;
            if (null != third)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken thirdToken = ProtoWriter.StartSubItem(third, writer);
                Write(third, writer);
                ProtoWriter.EndSubItem(thirdToken, writer);
            }
            // my is written as field 4 with the same framing as f1 to f3, and its header value is
            // (4 << 3) | 2 = 34.
            var own = result.my;
            if (null != own)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken ownToken = ProtoWriter.StartSubItem(own, writer);
                Write(own, writer);
                ProtoWriter.EndSubItem(ownToken, writer);
            }
            // win and myRank are written even when zero; win = 1 encodes as 0x28 0x01.
            var win = result.win;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(win, writer);
            var myRank = result.myRank;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myRank, writer);
            // Appends extension data after field 6, keeping unknown fields carried by this result.
            ProtoWriter.AppendExtensionData(result, writer);
        }
    }
}
