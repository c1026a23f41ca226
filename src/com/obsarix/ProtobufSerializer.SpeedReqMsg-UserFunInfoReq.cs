/*
 * Encodes and decodes a set of message types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, one static Write per type and, for most types, a matching Read. Each Write first
 * rejects any instance whose runtime type is not exactly the declared type. It then emits the
 * known fields in ascending field-number order and finishes with any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the
 * message, dispatching on the field number. It creates the target object only when first needed,
 * and routes unrecognised numbers into the object's extension data. The methods share no state
 * beyond the writer or reader passed in. The field numbers and wire types in a Write must match
 * the cases in its Read, or values land in the wrong member or end up in extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.obsarix {
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes at most one known field, the 64-bit time as field 1, plus any stored unknown
        /// fields. For example, time = 300 produces the bytes 08 AC 02: the header (1 &lt;&lt; 3) |
        /// 0 = 0x08, then 300 as a varint, whose low seven bits with the continuation bit give 0xAC
        /// and whose remaining 300 &gt;&gt; 7 = 2 gives 0x02.
        /// </summary>
        private static void Write(com.obsarix.proto.SpeedReqMsg instance, ProtoWriter dest)
        {
            // The comparison is exact, so a derived instance is rejected rather than written with
            // only the base members, which would silently drop its extra data.
            if (instance.GetType() != typeof(com.obsarix.proto.SpeedReqMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SpeedReqMsg), instance.GetType());
            long time = instance.time;
            // Unlike most Write methods here, a zero value is skipped entirely, so time = 0
            // produces no bytes for field 1. On the way back, Read then leaves time at whatever
            // the instance already held, so zero and absent cannot be told apart on the wire.
            if (time != (long)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            // Unknown fields captured by an earlier Read go out after the known ones, so a message
            // from a peer with extra fields keeps them when it is forwarded.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes into the instance passed in when it is not null, so fields absent from the
        /// stream keep that object's earlier values and the result is a merge. With a null
        /// instance, a fresh object is built and only the fields present are overwritten.
        /// </summary>
        private static com.obsarix.proto.SpeedReqMsg Read(com.obsarix.proto.SpeedReqMsg instance, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message, which
            // ends the loop; each case must consume its value so the next header is read from the
            // right position.
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    // The object is created lazily and registered with the reader through
                    // NoteObject before its first value is stored, so a caller-supplied instance
                    // is reused and never replaced.
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SpeedReqMsg(), source);
                    // If field 1 appears more than once, each occurrence overwrites the last, so
                    // the final value in the stream wins.
                    long time = source.ReadInt64();
                    instance.time = time;
                    break;
                // Any field number other than 1 is not dropped but stored in the instance's
                // extension data, which the matching Write re-emits. For example, a field 2 sent
                // by a newer peer survives a read-then-write round trip.
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SpeedReqMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            // An empty message never enters the loop body, so this creates the object here; Read
            // therefore never returns null, even for zero bytes of input.
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.SpeedReqMsg(), source);
            return instance;
        }

        /// <summary>
        /// Uses the same layout as the SpeedReqMsg writer: time as field 1, skipped when zero, then
        /// extension data. The same time value therefore produces identical bytes for both types.
        /// </summary>
        private static void Write(com.obsarix.proto.SpeedRespMsg instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.SpeedRespMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SpeedRespMsg), instance.GetType());
            long time = instance.time;
            if (time != (long)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the SpeedReqMsg reader: merge into a given instance, lazy creation, last value
        /// wins, and unknown numbers kept as extension data.
        /// </summary>
        private static com.obsarix.proto.SpeedRespMsg Read(com.obsarix.proto.SpeedRespMsg instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SpeedRespMsg(), source);
                    long time = source.ReadInt64();
                    instance.time = time;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SpeedRespMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.SpeedRespMsg(), source);
            return instance;
        }

        /// <summary>
        /// Writes three 32-bit integers as fields 1, 2 and 3 with no zero check, so even a default
        /// object costs six bytes: 08 00 10 00 18 00.
        /// </summary>
        private static void Write(com.obsarix.proto.SuccessDaojuMsg instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.SuccessDaojuMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SuccessDaojuMsg), instance.GetType());
            int uid = instance.uid;
            // WriteInt32 with the Variant wire type sign-extends negative values, so a negative
            // uid takes ten bytes on the wire, while values 0 to 127 take one.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            int index = instance.index;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(index, dest);
            int type = instance.type;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Each of the three fields is stored as it arrives, in any order; a field that does not
        /// appear leaves the existing or freshly constructed value untouched.
        /// </summary>
        private static com.obsarix.proto.SuccessDaojuMsg Read(com.obsarix.proto.SuccessDaojuMsg instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SuccessDaojuMsg(), source);
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SuccessDaojuMsg(), source);
                    int index = source.ReadInt32();
                    instance.index = index;
                    break;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SuccessDaojuMsg(), source);
                    int type = source.ReadInt32();
                    instance.type = type;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.SuccessDaojuMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.SuccessDaojuMsg(), source);
            return instance;
        }

        /// <summary>
        /// Emits seven fields in number order. Every integer field is written unconditionally,
        /// while the string name is the only one that can be left out.
        /// </summary>
        private static void Write(com.obsarix.proto.TeamInfo instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.TeamInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.TeamInfo), instance.GetType());
            int tid = instance.tid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tid, dest);
            string name = instance.name;
            // A null name is omitted, not written as empty. On read, the field is then absent and
            // name stays at whatever the target object held. An empty string, by contrast, is
            // written as the two bytes 12 00.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            int pnum = instance.pnum;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pnum, dest);
            // rid is the only 64-bit value in this message; its header is (4 << 3) | 0 = 0x20, and
            // a matching ReadInt64 in case 4 is needed to keep the full range.
            long rid = instance.rid;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(rid, dest);
            int exploits = instance.exploits;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(exploits, dest);
            int pic = instance.pic;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pic, dest);
            int rank = instance.rank;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rank, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Seven known cases mirror the writer's field numbers and types. Unknown numbers fall
        /// through to extension data, and the same lazy-creation and merge rules as the other
        /// readers apply.
        /// </summary>
        private static com.obsarix.proto.TeamInfo Read(com.obsarix.proto.TeamInfo instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    int tid = source.ReadInt32();
                    instance.tid = tid;
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    string name = source.ReadString();
                    // The null test means a decoded value never clears a name already on the
                    // instance. An empty string read from the wire still replaces it, because
                    // ReadString returns "" for a zero-length field.
                    if (name != null)
                        instance.name = name;
                    break;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    int pnum = source.ReadInt32();
                    instance.pnum = pnum;
                    break;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    long rid = source.ReadInt64();
                    instance.rid = rid;
                    break;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    int exploits = source.ReadInt32();
                    instance.exploits = exploits;
                    break;
                case 6:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    int pic = source.ReadInt32();
                    instance.pic = pic;
                    break;
                case 7:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    int rank = source.ReadInt32();
                    instance.rank = rank;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamInfo(), source);
            return instance;
        }

        /// <summary>
        /// Writes rid as 64-bit field 1, two optional strings as fields 2 and 3, and two
        /// always-present 32-bit integers as fields 4 and 5. For example, name = "ab" contributes
        /// 12 02 61 62.
        /// </summary>
        private static void Write(com.obsarix.proto.TeamUser instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.TeamUser))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.TeamUser), instance.GetType());
            long rid = instance.rid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(rid, dest);
            string name = instance.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            // Here pic is a string written only when not null, unlike TeamInfo, where pic is an
            // integer always written as field 6; the two readers must not be mixed.
            string pic = instance.pic;
            if (pic != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(pic, dest);
            }
            int rankOf = instance.rank_of;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankOf, dest);
            int rank = instance.rank;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rank, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the five fields back into the instance; each string case keeps the earlier value
        /// when the decoded string is null, mirroring how the writer omits null strings.
        /// </summary>
        private static com.obsarix.proto.TeamUser Read(com.obsarix.proto.TeamUser instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
                    long rid = source.ReadInt64();
                    instance.rid = rid;
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
                    string name = source.ReadString();
                    if (name != null)
                        instance.name = name;
                    break;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
                    string pic = source.ReadString();
                    if (pic != null)
                        instance.pic = pic;
                    break;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
                    int rankOf = source.ReadInt32();
                    instance.rank_of = rankOf;
                    break;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
                    int rank = source.ReadInt32();
                    instance.rank = rank;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.TeamUser(), source);
            return instance;
        }

        /// <summary>
        /// The only known content is the 32-bit id as field 1, always written, so id = 0 still
        /// produces 08 00.
        /// </summary>
        private static void Write(com.obsarix.proto.UseDaojuReq instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.UseDaojuReq))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UseDaojuReq), instance.GetType());
            int id = instance.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into id; all other numbers are kept as extension data, and an empty
        /// message yields a new object whose id comes from its constructor.
        /// </summary>
        private static com.obsarix.proto.UseDaojuReq Read(com.obsarix.proto.UseDaojuReq instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UseDaojuReq(), source);
                    int id = source.ReadInt32();
                    instance.id = id;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UseDaojuReq(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.UseDaojuReq(), source);
            return instance;
        }

        /// <summary>
        /// Writes ErrNO as field 1 unconditionally, so a zero value is sent explicitly as 08 00
        /// rather than left out.
        /// </summary>
        private static void Write(com.obsarix.proto.UseDaojuResp instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.UseDaojuResp))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UseDaojuResp), instance.GetType());
            int errNo = instance.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errNo, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Same single-field pattern as the UseDaojuReq reader, with field 1 stored in ErrNO.
        /// </summary>
        private static com.obsarix.proto.UseDaojuResp Read(com.obsarix.proto.UseDaojuResp instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UseDaojuResp(), source);
                    int errNo = source.ReadInt32();
                    instance.ErrNO = errNo;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UseDaojuResp(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.UseDaojuResp(), source);
            return instance;
        }

        /// <summary>
        /// Writes uid as field 1, always present. This gives the same bytes as the UserExitMsg
        /// writer for the same uid, so the message type must be known from context outside these
        /// bytes.
        /// </summary>
        private static void Write(com.obsarix.proto.UserDelMsg instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.UserDelMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserDelMsg), instance.GetType());
            int uid = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into uid, keeps other numbers as extension data, and never returns null.
        /// </summary>
        private static com.obsarix.proto.UserDelMsg Read(com.obsarix.proto.UserDelMsg instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserDelMsg(), source);
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserDelMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.UserDelMsg(), source);
            return instance;
        }

        /// <summary>
        /// Writes eight fields in number order: name as an optional string in field 2, and seven
        /// 32-bit integers that are always written, including zeros. A default object with a null
        /// name therefore still costs 14 bytes.
        /// </summary>
        private static void Write(com.obsarix.proto.UserEnterMsg instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.UserEnterMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserEnterMsg), instance.GetType());
            int uid = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            // A null name is left out of the output instead of being sent as an empty string.
            string name = instance.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            int sex = instance.sex;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sex, dest);
            int arm = instance.arm;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(arm, dest);
            int state = instance.state;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(state, dest);
            int team = instance.team;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(team, dest);
            int pos = instance.pos;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            int speed = instance.speed;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(speed, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Each case from 1 to 8 matches the writer's field number and type. Fields can arrive in
        /// any order and duplicates overwrite earlier ones, while unknown numbers are preserved as
        /// extension data.
        /// </summary>
        private static com.obsarix.proto.UserEnterMsg Read(com.obsarix.proto.UserEnterMsg instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    string name = source.ReadString();
                    if (name != null)
                        instance.name = name;
                    break;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int sex = source.ReadInt32();
                    instance.sex = sex;
                    break;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int arm = source.ReadInt32();
                    instance.arm = arm;
                    break;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int state = source.ReadInt32();
                    instance.state = state;
                    break;
                case 6:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int team = source.ReadInt32();
                    instance.team = team;
                    break;
                case 7:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    break;
                case 8:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    int speed = source.ReadInt32();
                    instance.speed = speed;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.UserEnterMsg(), source);
            return instance;
        }

        /// <summary>
        /// Writes the same single uid field as the UserDelMsg writer, always present, followed by
        /// any extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.UserExitMsg instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.UserExitMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserExitMsg), instance.GetType());
            int uid = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into uid with the same merge, lazy-creation and extension rules as the
        /// other single-field readers.
        /// </summary>
        private static com.obsarix.proto.UserExitMsg Read(com.obsarix.proto.UserExitMsg instance, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserExitMsg(), source);
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new com.obsarix.proto.UserExitMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new com.obsarix.proto.UserExitMsg(), source);
            return instance;
        }

        /// <summary>
        /// Writes four fields, always present: a 32-bit type as field 1, two 64-bit times as fields
        /// 2 and 3, and a 32-bit state as field 4. Their headers are 0x08, 0x10, 0x18 and 0x20.
        /// </summary>
        private static void Write(com.obsarix.proto.UserFunInfoReq instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.obsarix.proto.UserFunInfoReq))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserFunInfoReq), instance.GetType());
            int type = instance.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
            // starttime and endtime are written as 64-bit varints, so values above the 32-bit
            // range are kept intact, at up to ten bytes each.
            long starttime = instance.starttime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(starttime, dest);
            long endtime = instance.endtime;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(endtime, dest);
            int state = instance.state;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(state, dest);
            // Stored unknown fields follow the four known ones, the same as in every other writer
            // here.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
