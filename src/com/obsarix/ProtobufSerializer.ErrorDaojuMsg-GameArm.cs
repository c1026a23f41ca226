/*
 * Converts a group of message classes to and from the protocol buffers wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read overload
 * per type, picked by overload resolution on the argument's static type. Each Write emits its
 * known fields in ascending field-number order and then replays any unknown fields stored on the
 * object. Each Read loops over field headers, dispatches on the field number and stores numbers it
 * does not recognise as extension data, so a decode-then-encode round trip keeps them. Read
 * accepts either null or an existing instance; it creates and registers a new instance only when
 * needed and otherwise overwrites in place, so fields absent from the stream keep their old
 * values. The list-bearing responses nest their items as length-prefixed sub-messages, calling the
 * item type's Write or Read between StartSubItem and EndSubItem.
 */
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Writes uid, index and type as fields 1 to 3, each a varint, with no default-value
		/// skipping, so a zero is still emitted. Worked example: uid 300, index 0, type 1 gives the
		/// bytes 08 AC 02 10 00 18 01. Here 300 splits into its low seven bits 0x2C, with the
		/// continuation bit set to make 0xAC, followed by 300&gt;&gt;7 = 2.
		/// </summary>
		private static void Write(com.obsarix.proto.ErrorDaojuMsg obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. For a subclass instance,
        // ThrowUnexpectedSubtype is called before any byte is written, because this overload knows
        // only this type's own fields.
        if ((object) obj.GetType() != typeof (com.obsarix.proto.ErrorDaojuMsg)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.ErrorDaojuMsg), obj.GetType());
        int num1 = obj.uid;
        // A header is the field number shifted left three bits, ORed with the wire type. Variant
        // is wire type 0, so field 1 becomes the single byte 0x08 and field 2 becomes 0x10.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Under the protocol buffers int32 rule, a negative value is sign-extended to 64 bits
        // before varint encoding, so -1 costs ten bytes rather than one.
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        // Replays, after the known fields, any fields the object picked up as extension data
        // during an earlier Read, so unknown numbers survive a decode-encode round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes into obj when one is passed, or into a fresh instance otherwise, and returns the
    /// instance that was filled; the result is never null. A field number that appears twice simply
    /// overwrites the member, so the last occurrence wins.
    /// </summary>
    private static com.obsarix.proto.ErrorDaojuMsg Read(com.obsarix.proto.ErrorDaojuMsg obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero at the end of the current message
        // or sub-item, which ends the loop. The header's wire type stays on the reader for the
        // typed read that follows.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily on the first field seen and passed to
                    // NoteObject, so the reader has it registered before any of its values are
                    // consumed. The same guard repeats in every case because any field number can
                    // arrive first.
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorDaojuMsg errorDaojuMsg = new com.obsarix.proto.ErrorDaojuMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorDaojuMsg, reader);
                        obj = errorDaojuMsg;
                    }
                    // ReadInt32 decodes using the wire type recorded by the header just read,
                    // matching the Variant written by the Write overload above.
                    int num1 = reader.ReadInt32();
                    obj.uid = num1;
                    continue;
                case 2:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorDaojuMsg errorDaojuMsg = new com.obsarix.proto.ErrorDaojuMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorDaojuMsg, reader);
                        obj = errorDaojuMsg;
                    }
                    int num2 = reader.ReadInt32();
                    obj.index = num2;
                    continue;
                case 3:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorDaojuMsg errorDaojuMsg = new com.obsarix.proto.ErrorDaojuMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorDaojuMsg, reader);
                        obj = errorDaojuMsg;
                    }
                    int num3 = reader.ReadInt32();
                    obj.type = num3;
                    continue;
                // Any field number other than 1 to 3 lands here. AppendExtensionData consumes that
                // field's payload and keeps it on obj, so decoding moves on to the next header
                // instead of stalling on unread bytes.
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorDaojuMsg errorDaojuMsg = new com.obsarix.proto.ErrorDaojuMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorDaojuMsg, reader);
                        obj = errorDaojuMsg;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // Reached only when no instance was passed and the stream held no fields at all. An empty
        // but registered object is returned, so a zero-length sub-item yields an instance with
        // uid, index and type at their defaults.
        if ((object) obj == null)
        {
            com.obsarix.proto.ErrorDaojuMsg errorDaojuMsg = new com.obsarix.proto.ErrorDaojuMsg();
            ProtoBuf.ProtoReader.NoteObject((object) errorDaojuMsg, reader);
            return errorDaojuMsg;
        }
        return obj;
    }

		/// <summary>
		/// Same layout as ErrorDaojuMsg except that field 3 holds a 64-bit time value. It still
		/// uses wire type Variant, so a time of 1 encodes as 18 01, while a large value can take up
		/// to ten bytes.
		/// </summary>
		private static void Write(com.obsarix.proto.ErrorPosMsg obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.ErrorPosMsg)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.ErrorPosMsg), obj.GetType());
        int num1 = obj.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Field 3 carries a long, so it must go through WriteInt64; the header alone does not
        // record the width, and the Read side has to use ReadInt64 to match.
        long num3 = obj.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Mirror of the ErrorPosMsg Write: fields 1 and 2 go into uid and pos, field 3 goes into time,
    /// and anything else becomes extension data.
    /// </summary>
    private static com.obsarix.proto.ErrorPosMsg Read(com.obsarix.proto.ErrorPosMsg obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorPosMsg errorPosMsg = new com.obsarix.proto.ErrorPosMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorPosMsg, reader);
                        obj = errorPosMsg;
                    }
                    int num1 = reader.ReadInt32();
                    obj.uid = num1;
                    continue;
                case 2:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorPosMsg errorPosMsg = new com.obsarix.proto.ErrorPosMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorPosMsg, reader);
                        obj = errorPosMsg;
                    }
                    int num2 = reader.ReadInt32();
                    obj.pos = num2;
                    continue;
                case 3:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorPosMsg errorPosMsg = new com.obsarix.proto.ErrorPosMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorPosMsg, reader);
                        obj = errorPosMsg;
                    }
                    // time can exceed the int range, so it is read as 64-bit to stay in step with
                    // the WriteInt64 call on the writing side.
                    long num3 = reader.ReadInt64();
                    obj.time = num3;
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ErrorPosMsg errorPosMsg = new com.obsarix.proto.ErrorPosMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) errorPosMsg, reader);
                        obj = errorPosMsg;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.ErrorPosMsg errorPosMsg = new com.obsarix.proto.ErrorPosMsg();
            ProtoBuf.ProtoReader.NoteObject((object) errorPosMsg, reader);
            return errorPosMsg;
        }
        return obj;
    }

		/// <summary>
		/// ExitFightWaitReq has no declared fields, so its encoding is only whatever extension data
		/// it carries; with none, the message body is zero bytes.
		/// </summary>
		private static void Write(com.obsarix.proto.ExitFightWaitReq obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.ExitFightWaitReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.ExitFightWaitReq), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// With no known fields there is no switch. Every header, whatever its number, is routed to
    /// extension data, and the loop runs until the end marker.
    /// </summary>
    private static com.obsarix.proto.ExitFightWaitReq Read(com.obsarix.proto.ExitFightWaitReq obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object) obj == null)
            {
                com.obsarix.proto.ExitFightWaitReq exitFightWaitReq = new com.obsarix.proto.ExitFightWaitReq();
                ProtoBuf.ProtoReader.NoteObject((object) exitFightWaitReq, reader);
                obj = exitFightWaitReq;
            }
            // AppendExtensionData consumes the whole payload of the field, whatever its wire type,
            // and that is what advances the reader to the next header.
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // An empty stream is the usual input for a field-less request, and it still produces a
        // registered, non-null instance.
        if ((object) obj == null)
        {
            com.obsarix.proto.ExitFightWaitReq exitFightWaitReq = new com.obsarix.proto.ExitFightWaitReq();
            ProtoBuf.ProtoReader.NoteObject((object) exitFightWaitReq, reader);
            return exitFightWaitReq;
        }
        return obj;
    }

		/// <summary>
		/// Same shape as the ExitFightWaitReq pair: after the exact-type check, only extension data
		/// is written.
		/// </summary>
		private static void Write(com.obsarix.proto.ExitTeamReq obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.ExitTeamReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.ExitTeamReq), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Every field is read as extension data, and the method returns a non-null instance that is
    /// created and registered only when first needed.
    /// </summary>
    private static com.obsarix.proto.ExitTeamReq Read(com.obsarix.proto.ExitTeamReq obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object) obj == null)
            {
                com.obsarix.proto.ExitTeamReq exitTeamReq = new com.obsarix.proto.ExitTeamReq();
                ProtoBuf.ProtoReader.NoteObject((object) exitTeamReq, reader);
                obj = exitTeamReq;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.ExitTeamReq exitTeamReq = new com.obsarix.proto.ExitTeamReq();
            ProtoBuf.ProtoReader.NoteObject((object) exitTeamReq, reader);
            return exitTeamReq;
        }
        return obj;
    }

		/// <summary>
		/// ErrNO is written as field 1 with no default skipping, so a zero code is sent explicitly
		/// as 08 00 rather than left out.
		/// </summary>
		private static void Write(com.obsarix.proto.ExitTeamResp obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.ExitTeamResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.ExitTeamResp), obj.GetType());
        int errNo = obj.ErrNO;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errNo, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 fills ErrNO, and other numbers are kept as extension data; a stream without field 1
    /// leaves ErrNO as it was on a passed-in instance.
    /// </summary>
    private static com.obsarix.proto.ExitTeamResp Read(com.obsarix.proto.ExitTeamResp obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ExitTeamResp exitTeamResp = new com.obsarix.proto.ExitTeamResp();
                        ProtoBuf.ProtoReader.NoteObject((object) exitTeamResp, reader);
                        obj = exitTeamResp;
                    }
                    int num = reader.ReadInt32();
                    obj.ErrNO = num;
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.ExitTeamResp exitTeamResp = new com.obsarix.proto.ExitTeamResp();
                        ProtoBuf.ProtoReader.NoteObject((object) exitTeamResp, reader);
                        obj = exitTeamResp;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.ExitTeamResp exitTeamResp = new com.obsarix.proto.ExitTeamResp();
            ProtoBuf.ProtoReader.NoteObject((object) exitTeamResp, reader);
            return exitTeamResp;
        }
        return obj;
    }

		/// <summary>
		/// name is optional on the wire: when it is null no header is written, so a reader leaves
		/// its own name untouched. An empty string, unlike null, is written as header 0x0A, which
		/// is (1&lt;&lt;3)|2, followed by a zero length byte.
		/// </summary>
		private static void Write(com.obsarix.proto.FindFriendReq obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.FindFriendReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.FindFriendReq), obj.GetType());
        string str = obj.name;
        if (str != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    private static com.obsarix.proto.FindFriendReq Read(com.obsarix.proto.FindFriendReq obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindFriendReq findFriendReq = new com.obsarix.proto.FindFriendReq();
                        ProtoBuf.ProtoReader.NoteObject((object) findFriendReq, reader);
                        obj = findFriendReq;
                    }
                    // ReadString consumes the length prefix and the UTF-8 bytes. The null test
                    // that follows means name is overwritten only by a returned string.
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindFriendReq findFriendReq = new com.obsarix.proto.FindFriendReq();
                        ProtoBuf.ProtoReader.NoteObject((object) findFriendReq, reader);
                        obj = findFriendReq;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.FindFriendReq findFriendReq = new com.obsarix.proto.FindFriendReq();
            ProtoBuf.ProtoReader.NoteObject((object) findFriendReq, reader);
            return findFriendReq;
        }
        return obj;
    }

		/// <summary>
		/// Each FriendInfo in users is written as its own field 1 entry rather than as one combined
		/// block: a header with the length-delimited String wire type, then the nested message. A
		/// null list and an empty list both write nothing, so a reader cannot tell them apart.
		/// </summary>
		private static void Write(com.obsarix.proto.FindFriendResp obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.FindFriendResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.FindFriendResp), obj.GetType());
        List<com.obsarix.proto.FriendInfo> users = obj.users;
        if (users != null)
        {
            foreach (com.obsarix.proto.FriendInfo information in (List<com.obsarix.proto.FriendInfo>) users)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited region and returns a token. The nested
                // Write must run before EndSubItem with that token, which completes the length
                // prefix for the bytes written in between.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) information, writer);
                // Overload resolution selects the FriendInfo Write in this file, which checks each
                // item's exact type in the same way as the outer message.
                Write(information, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Collects repeated field 1 entries as FriendInfo items. Entries may arrive as one consecutive
    /// run or scattered among other fields; each run is handled by the inner do-while, and the
    /// outer loop comes back to case 1 for the next run.
    /// </summary>
    private static com.obsarix.proto.FindFriendResp Read(com.obsarix.proto.FindFriendResp obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindFriendResp findFriendResp = new com.obsarix.proto.FindFriendResp();
                        ProtoBuf.ProtoReader.NoteObject((object) findFriendResp, reader);
                        obj = findFriendResp;
                    }
                    // When users already holds a list, it is used as is, so items from a
                    // pre-filled obj or from an earlier run are appended to rather than replaced.
                    List<com.obsarix.proto.FriendInfo> friendInfoList = obj.users ?? new List<com.obsarix.proto.FriendInfo>();
                    // The current field number is saved so that TryReadFieldHeader can compare the
                    // following header against it.
                    int num1 = (int) reader.FieldNumber;
                    // The loop is a do-while because the outer loop has already consumed the first
                    // entry's header. After each item, TryReadFieldHeader consumes the next header
                    // only if it carries the same number. Three back-to-back entries are therefore
                    // read here in one pass, and any other header is left for the outer while
                    // loop.
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read's header loop then sees zero at the item's end
                        // instead of running into the outer message's fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create and register a fresh
                        // FriendInfo for every entry, so no two list items share an instance.
                        com.obsarix.proto.FriendInfo friendInfo = Read((com.obsarix.proto.FriendInfo) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        friendInfoList.Add(friendInfo);
                    }
                    while (reader.TryReadFieldHeader(num1));
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindFriendResp findFriendResp = new com.obsarix.proto.FindFriendResp();
                        ProtoBuf.ProtoReader.NoteObject((object) findFriendResp, reader);
                        obj = findFriendResp;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.FindFriendResp findFriendResp = new com.obsarix.proto.FindFriendResp();
            ProtoBuf.ProtoReader.NoteObject((object) findFriendResp, reader);
            return findFriendResp;
        }
        return obj;
    }

		/// <summary>
		/// Same single optional string as FindFriendReq: field 1 with the String wire type, left
		/// out entirely when name is null.
		/// </summary>
		private static void Write(com.obsarix.proto.FindTeamReq obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.FindTeamReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.FindTeamReq), obj.GetType());
        string str = obj.name;
        if (str != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Mirror of the FindTeamReq Write: field 1 sets name only when ReadString returns a value, and
    /// other field numbers become extension data.
    /// </summary>
    private static com.obsarix.proto.FindTeamReq Read(com.obsarix.proto.FindTeamReq obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindTeamReq findTeamReq = new com.obsarix.proto.FindTeamReq();
                        ProtoBuf.ProtoReader.NoteObject((object) findTeamReq, reader);
                        obj = findTeamReq;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindTeamReq findTeamReq = new com.obsarix.proto.FindTeamReq();
                        ProtoBuf.ProtoReader.NoteObject((object) findTeamReq, reader);
                        obj = findTeamReq;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.FindTeamReq findTeamReq = new com.obsarix.proto.FindTeamReq();
            ProtoBuf.ProtoReader.NoteObject((object) findTeamReq, reader);
            return findTeamReq;
        }
        return obj;
    }

		/// <summary>
		/// Writes each TeamInfo in teams as a separate length-delimited field 1 entry, using the
		/// Write overload for TeamInfo between StartSubItem and EndSubItem. A null list and an
		/// empty list both produce no bytes for this field.
		/// </summary>
		private static void Write(com.obsarix.proto.FindTeamResp obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.FindTeamResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.FindTeamResp), obj.GetType());
        List<com.obsarix.proto.TeamInfo> teams = obj.teams;
        if (teams != null)
        {
            foreach (com.obsarix.proto.TeamInfo information in (List<com.obsarix.proto.TeamInfo>) teams)
            {
                // The header must use the String wire type, because the sub-item is
                // length-prefixed; a reader expecting a nested message would not accept a Variant
                // header here.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) information, writer);
                Write(information, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads repeated field 1 in the same way as FindFriendResp: consecutive entries are taken
    /// inside the do-while, and each is a bounded sub-item decoded into a new TeamInfo.
    /// </summary>
    private static com.obsarix.proto.FindTeamResp Read(com.obsarix.proto.FindTeamResp obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindTeamResp findTeamResp = new com.obsarix.proto.FindTeamResp();
                        ProtoBuf.ProtoReader.NoteObject((object) findTeamResp, reader);
                        obj = findTeamResp;
                    }
                    // An existing teams list is reused, so entries split across several runs of
                    // field 1 accumulate rather than replacing each other.
                    List<com.obsarix.proto.TeamInfo> teamInfoList = obj.teams ?? new List<com.obsarix.proto.TeamInfo>();
                    int num1 = (int) reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null argument gives each list entry its own freshly created TeamInfo,
                        // and the sub-item bounds stop that Read at the entry's end.
                        com.obsarix.proto.TeamInfo teamInfo = Read((com.obsarix.proto.TeamInfo) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        teamInfoList.Add(teamInfo);
                    }
                    while (reader.TryReadFieldHeader(num1));
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FindTeamResp findTeamResp = new com.obsarix.proto.FindTeamResp();
                        ProtoBuf.ProtoReader.NoteObject((object) findTeamResp, reader);
                        obj = findTeamResp;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.FindTeamResp findTeamResp = new com.obsarix.proto.FindTeamResp();
            ProtoBuf.ProtoReader.NoteObject((object) findTeamResp, reader);
            return findTeamResp;
        }
        return obj;
    }

		/// <summary>
		/// Fields run in order 1 to 5: rid as a 64-bit varint, rank_of and rank as varints written
		/// even when zero, and name and pic as strings skipped when null. Example: rid 5, name
		/// null, rank_of 0, rank 2, pic null encodes as 08 05 18 00 20 02, with no bytes at all for
		/// fields 2 and 5.
		/// </summary>
		private static void Write(com.obsarix.proto.FriendInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.FriendInfo)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.FriendInfo), obj.GetType());
        // Unlike the int members, rid goes through WriteInt64, so values beyond the 32-bit range
        // are kept.
        long rid = obj.rid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(rid, writer);
        string str1 = obj.name;
        if (str1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str1, writer);
        }
        int num1 = obj.rank_of;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        string str2 = obj.pic;
        if (str2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Fills FriendInfo by field number rather than by position, so the order of fields in the
    /// stream does not matter. name and pic are replaced only by a returned string.
    /// </summary>
    private static com.obsarix.proto.FriendInfo Read(com.obsarix.proto.FriendInfo obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
                        obj = friendInfo;
                    }
                    // rid is read as 64-bit to match the WriteInt64 call on the writing side.
                    long num1 = reader.ReadInt64();
                    obj.rid = num1;
                    continue;
                case 2:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
                        obj = friendInfo;
                    }
                    string str1 = reader.ReadString();
                    if (str1 != null)
                    {
                        obj.name = str1;
                        continue;
                    }
                    continue;
                case 3:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
                        obj = friendInfo;
                    }
                    int num2 = reader.ReadInt32();
                    obj.rank_of = num2;
                    continue;
                case 4:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
                        obj = friendInfo;
                    }
                    int num3 = reader.ReadInt32();
                    obj.rank = num3;
                    continue;
                case 5:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
                        obj = friendInfo;
                    }
                    string str2 = reader.ReadString();
                    if (str2 != null)
                    {
                        obj.pic = str2;
                        continue;
                    }
                    continue;
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
                        obj = friendInfo;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if ((object) obj == null)
        {
            com.obsarix.proto.FriendInfo friendInfo = new com.obsarix.proto.FriendInfo();
            ProtoBuf.ProtoReader.NoteObject((object) friendInfo, reader);
            return friendInfo;
        }
        return obj;
    }

		/// <summary>
		/// GameArm is written as eleven numbered fields in order: eight int members as varints that
		/// are always emitted, and three strings (name, pic, desc) at fields 2, 9 and 10 that are
		/// skipped when null.
		/// </summary>
		private static void Write(com.obsarix.proto.GameArm obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (com.obsarix.proto.GameArm)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.GameArm), obj.GetType());
        // As with every int here, id is emitted even at zero. A default GameArm with all strings
        // null therefore still produces eight fields of two bytes each, 16 bytes in total.
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        string str1 = obj.name;
        if (str1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str1, writer);
        }
        int speed = obj.speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(speed, writer);
        int bnum = obj.bnum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(bnum, writer);
        int bmaxnum = obj.bmaxnum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(bmaxnum, writer);
        int capnum = obj.capnum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(capnum, writer);
        int initpow = obj.initpow;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(initpow, writer);
        int maxpow = obj.maxpow;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(maxpow, writer);
        string str2 = obj.pic;
        if (str2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str2, writer);
        }
        string str3 = obj.desc;
        if (str3 != null)
        {
            // Field 10 with the String wire type gives the tag (10<<3)|2 = 82, which is under 128,
            // so the header fits in one byte. Every field number up to 15 fits in a single header
            // byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str3, writer);
        }
        // money is the last known field, number 11, with the one-byte tag (11<<3)|0 = 88, which is
        // 0x58.
        int money = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(money, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Each case writes into exactly one GameArm member, and the number-to-member mapping must stay
    /// in step with the Write above. A number read into the wrong member would silently swap
    /// values, for example bnum and bmaxnum, rather than fail.
    /// </summary>
    private static com.obsarix.proto.GameArm Read(com.obsarix.proto.GameArm obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num1 = reader.ReadInt32();
                    obj.id = num1;
                    continue;
                case 2:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    string str1 = reader.ReadString();
                    if (str1 != null)
                    {
                        obj.name = str1;
                        continue;
                    }
                    continue;
                case 3:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num2 = reader.ReadInt32();
                    obj.speed = num2;
                    continue;
                case 4:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num3 = reader.ReadInt32();
                    obj.bnum = num3;
                    continue;
                case 5:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num4 = reader.ReadInt32();
                    obj.bmaxnum = num4;
                    continue;
                case 6:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num5 = reader.ReadInt32();
                    obj.capnum = num5;
                    continue;
                case 7:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num6 = reader.ReadInt32();
                    obj.initpow = num6;
                    continue;
                case 8:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num7 = reader.ReadInt32();
                    obj.maxpow = num7;
                    continue;
                // pic and desc, like name, are overwritten only by a returned string, so a stream
                // lacking field 9 or 10 leaves an existing instance's values as they were.
                case 9:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    string str2 = reader.ReadString();
                    if (str2 != null)
                    {
                        obj.pic = str2;
                        continue;
                    }
                    continue;
                case 10:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    string str3 = reader.ReadString();
                    if (str3 != null)
                    {
                        obj.desc = str3;
                        continue;
                    }
                    continue;
                // money is field 11 and is read as Int32 to match its WriteInt32 on the writing
                // side.
                case 11:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    int num8 = reader.ReadInt32();
                    obj.money = num8;
                    continue;
                // Any number outside 1 to 11 becomes extension data, which the GameArm Write later
                // re-emits after money.
                default:
                    if ((object) obj == null)
                    {
                        com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
                        ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
                        obj = gameArm;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // Same empty-stream fallback as the other readers: the result is a registered GameArm
        // whose members hold their initial values.
        if ((object) obj == null)
        {
            com.obsarix.proto.GameArm gameArm = new com.obsarix.proto.GameArm();
            ProtoBuf.ProtoReader.NoteObject((object) gameArm, reader);
            return gameArm;
        }
        return obj;
    }

		
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
