/*
 * Encodes and decodes a set of small protobuf messages through protobuf-net's low-level
 * ProtoWriter and ProtoReader, with one Write or Read overload per message type on this TypeModel
 * subclass. Each Write first rejects any runtime subtype, then emits its known members as varint
 * key/value pairs in ascending field-number order, and ends by appending whatever extension data
 * the instance carries. Each Read loops over field headers until the reader signals the end,
 * assigns recognised field numbers to the matching member, creates and registers an instance on
 * the first field if none was passed in, and stores every other field as extension data. Unknown
 * fields therefore survive a Read followed by a Write. The overloads share no state; the writer or
 * reader passed in holds all position and buffering.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes field 1 into ErrNO (int32), field 2 into pos (int32) and field 3 into time
        /// (int64). When a non-null instance is passed, decoded fields are written into it and
        /// absent ones keep their current values, so the call merges rather than replaces. Dispatch
        /// is by field number alone, so fields may come in any order, and a repeated number
        /// overwrites the earlier value: for input bytes 08 01 08 02, ErrNO ends as 2.
        /// </summary>
        private static com.obsarix.proto.DaojuUseBananaRespMsg Read(com.obsarix.proto.DaojuUseBananaRespMsg instance, ProtoReader source)
        {
            int num;
            // A non-positive result ends the loop, which is what the reader returns once the
            // current message's data is used up.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // Creation waits until a field is actually present so that a caller-supplied
                    // instance is reused. NoteObject registers the new object with the reader as
                    // soon as it exists, before any member is assigned.
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBananaRespMsg val = new com.obsarix.proto.DaojuUseBananaRespMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // ReadInt32 takes a varint; a negative status arrives as a ten-byte
                    // sign-extended varint and is narrowed back, so -1 is returned as -1.
                    int errNO = source.ReadInt32();
                    instance.ErrNO = errNO;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBananaRespMsg val2 = new com.obsarix.proto.DaojuUseBananaRespMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if (num == 3)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBananaRespMsg val3 = new com.obsarix.proto.DaojuUseBananaRespMsg();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    // time is read as a full 64-bit varint, so values beyond the int range keep
                    // all their bits.
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                // Any field number not matched above, such as 4 or higher, falls through to here.
                // The instance is still created first because the extension data needs an object
                // to hold it.
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseBananaRespMsg val4 = new com.obsarix.proto.DaojuUseBananaRespMsg();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                // AppendExtensionData consumes the unknown field's payload and stores its raw
                // bytes on the instance, which expects the message type to carry an extension
                // store. Consuming the payload is what keeps the next ReadFieldHeader aligned on a
                // key rather than on leftover value bytes.
                source.AppendExtensionData(instance);
            }
            // Reached when the input held no fields and no instance was passed in, so an empty
            // payload still yields a default object and never null.
            if ((object)instance == null)
            {
                com.obsarix.proto.DaojuUseBananaRespMsg val5 = new com.obsarix.proto.DaojuUseBananaRespMsg();
                ProtoReader.NoteObject((object)val5, source);
                instance = val5;
            }
            return instance;
        }

        /// <summary>
        /// Writes the single known member time as field 1. The check compares exact runtime types,
        /// so a derived class throws through ThrowUnexpectedSubtype instead of being written
        /// without its extra members; a null instance fails earlier, at GetType, with a
        /// NullReferenceException.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseBaohuMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseBaohuMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseBaohuMsg), ((object)instance).GetType());
            }
            long time = instance.time;
            // A zero time is left out entirely, so time 0 with no extension data encodes as zero
            // bytes, and on read the target keeps whatever time it already had. time 5 encodes as
            // 08 05, where key byte 0x08 is field 1 shifted left three bits with varint wire type
            // 0.
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            // Extension data stored by an earlier Read is written after the known fields, so
            // fields this code does not recognise pass through unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirror of the Write above: field 1 fills time and any other field is kept as extension
        /// data.
        /// </summary>
        private static com.obsarix.proto.DaojuUseBaohuMsg Read(com.obsarix.proto.DaojuUseBaohuMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBaohuMsg val = new com.obsarix.proto.DaojuUseBaohuMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseBaohuMsg val2 = new com.obsarix.proto.DaojuUseBaohuMsg();
                    ProtoReader.NoteObject(val2, source);
                    instance = val2;
                }
                source.AppendExtensionData(instance);
            }
            // Same final fallback as the other Read overloads, written through an object local;
            // the cast back always succeeds because obj holds either the passed-in instance or a
            // freshly created one of this exact type.
            object obj = instance;
            if (obj == null)
            {
                com.obsarix.proto.DaojuUseBaohuMsg val3 = new com.obsarix.proto.DaojuUseBaohuMsg();
                ProtoReader.NoteObject((object)val3, source);
                obj = val3;
            }
            return (com.obsarix.proto.DaojuUseBaohuMsg)obj;
        }

        /// <summary>
        /// Encodes ErrNO as field 1, uid as field 2 and time as field 3. ErrNO is written
        /// unconditionally while the other two are left out when zero, so every response carries at
        /// least a status: ErrNO 0, uid 0, time 0 encodes as 08 00.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseBaohuRespMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseBaohuRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseBaohuRespMsg), ((object)instance).GetType());
            }
            // No zero check here, so a zero status still goes on the wire; a negative code such as
            // -1 costs ten bytes after the key because int32 varints are sign-extended to 64 bits.
            int errNO = instance.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errNO, dest);
            // A zero uid is not written, so a reader cannot tell an explicit zero from an absent
            // field.
            int uid = instance.uid;
            if (uid != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(uid, dest);
            }
            long time = instance.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes fields 1 to 3 into ErrNO, uid and time. Because Write omits a zero uid or time,
        /// those members after decoding hold whatever the target held before: a freshly created
        /// object gives its constructor values, while a reused instance keeps values left from an
        /// earlier message.
        /// </summary>
        private static com.obsarix.proto.DaojuUseBaohuRespMsg Read(com.obsarix.proto.DaojuUseBaohuRespMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBaohuRespMsg val = new com.obsarix.proto.DaojuUseBaohuRespMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int errNO = source.ReadInt32();
                    instance.ErrNO = errNO;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBaohuRespMsg val2 = new com.obsarix.proto.DaojuUseBaohuRespMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    continue;
                }
                if (num == 3)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBaohuRespMsg val3 = new com.obsarix.proto.DaojuUseBaohuRespMsg();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseBaohuRespMsg val4 = new com.obsarix.proto.DaojuUseBaohuRespMsg();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                // Unknown field numbers, 4 and above included, are stored rather than skipped.
                source.AppendExtensionData(instance);
            }
            object obj = instance;
            if (obj == null)
            {
                com.obsarix.proto.DaojuUseBaohuRespMsg val5 = new com.obsarix.proto.DaojuUseBaohuRespMsg();
                ProtoReader.NoteObject((object)val5, source);
                obj = val5;
            }
            return (com.obsarix.proto.DaojuUseBaohuRespMsg)obj;
        }

        /// <summary>
        /// Encodes the single member uid as field 1 and writes it even when zero, so each message
        /// is at least two bytes: uid 0 gives 08 00, and uid 300 gives 08 AC 02 because 300 needs
        /// two seven-bit varint groups.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseBianxingMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseBianxingMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseBianxingMsg), ((object)instance).GetType());
            }
            int uid = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 1 fills uid and every other field goes to extension data. An empty buffer with a
        /// null instance returns a new object whose uid is its constructor value.
        /// </summary>
        private static com.obsarix.proto.DaojuUseBianxingMsg Read(com.obsarix.proto.DaojuUseBianxingMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBianxingMsg val = new com.obsarix.proto.DaojuUseBianxingMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseBianxingMsg val2 = new com.obsarix.proto.DaojuUseBianxingMsg();
                    ProtoReader.NoteObject(val2, source);
                    instance = val2;
                }
                source.AppendExtensionData(instance);
            }
            object obj = instance;
            if (obj == null)
            {
                com.obsarix.proto.DaojuUseBianxingMsg val3 = new com.obsarix.proto.DaojuUseBianxingMsg();
                ProtoReader.NoteObject((object)val3, source);
                obj = val3;
            }
            return (com.obsarix.proto.DaojuUseBianxingMsg)obj;
        }

        /// <summary>
        /// Same layout as the Baohu response except that field 3 carries endTime instead of time:
        /// ErrNO always, uid and endTime only when non-zero. ErrNO 2, uid 0, endTime 10 encodes as
        /// 08 02 18 0A, with field 2 absent.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseBianxingRespMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseBianxingRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseBianxingRespMsg), ((object)instance).GetType());
            }
            int errNO = instance.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errNO, dest);
            int uid = instance.uid;
            if (uid != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(uid, dest);
            }
            // endTime is written as a varint of its 64-bit two's-complement bits, so a negative
            // value would take ten bytes just as a negative status does.
            long endTime = instance.endTime;
            if (endTime != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(endTime, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field numbers 1, 2 and 3 map to ErrNO, uid and endTime. The numbering has to stay in
        /// step with the matching Write, because a mismatch puts values into the wrong member
        /// without any error.
        /// </summary>
        private static com.obsarix.proto.DaojuUseBianxingRespMsg Read(com.obsarix.proto.DaojuUseBianxingRespMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBianxingRespMsg val = new com.obsarix.proto.DaojuUseBianxingRespMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int errNO = source.ReadInt32();
                    instance.ErrNO = errNO;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBianxingRespMsg val2 = new com.obsarix.proto.DaojuUseBianxingRespMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int uid = source.ReadInt32();
                    instance.uid = uid;
                    continue;
                }
                if (num == 3)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseBianxingRespMsg val3 = new com.obsarix.proto.DaojuUseBianxingRespMsg();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    long endTime = source.ReadInt64();
                    instance.endTime = endTime;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseBianxingRespMsg val4 = new com.obsarix.proto.DaojuUseBianxingRespMsg();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                source.AppendExtensionData(instance);
            }
            if ((object)instance == null)
            {
                com.obsarix.proto.DaojuUseBianxingRespMsg val5 = new com.obsarix.proto.DaojuUseBianxingRespMsg();
                ProtoReader.NoteObject((object)val5, source);
                instance = val5;
            }
            return instance;
        }

        /// <summary>
        /// pos goes out as field 1 and is always written, and time as field 2 only when non-zero;
        /// the LuZhang and TanTiaoXie requests below use the same layout. pos 3 with time 0 encodes
        /// as 08 03, and pos 3 with time 1 as 08 03 10 01.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseChaiDanMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseChaiDanMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseChaiDanMsg), ((object)instance).GetType());
            }
            // Writing pos without a zero check means a reader always finds field 1, even for
            // position 0.
            int pos = instance.pos;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            long time = instance.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields 1 and 2 give pos and time. Since dispatch is by number only, the bytes 10 01 08
        /// 03 decode to the same pos 3 and time 1 as the order Write produces.
        /// </summary>
        private static com.obsarix.proto.DaojuUseChaiDanMsg Read(com.obsarix.proto.DaojuUseChaiDanMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseChaiDanMsg val = new com.obsarix.proto.DaojuUseChaiDanMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseChaiDanMsg val2 = new com.obsarix.proto.DaojuUseChaiDanMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseChaiDanMsg val3 = new com.obsarix.proto.DaojuUseChaiDanMsg();
                    ProtoReader.NoteObject(val3, source);
                    instance = val3;
                }
                source.AppendExtensionData(instance);
            }
            object obj = instance;
            if (obj == null)
            {
                com.obsarix.proto.DaojuUseChaiDanMsg val4 = new com.obsarix.proto.DaojuUseChaiDanMsg();
                ProtoReader.NoteObject((object)val4, source);
                obj = val4;
            }
            return (com.obsarix.proto.DaojuUseChaiDanMsg)obj;
        }

        /// <summary>
        /// Carries ErrNO as field 1, always written, plus pos as field 2 and time as field 3, each
        /// left out when zero. ErrNO 0, pos 7, time 0 encodes as 08 00 10 07.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseChaiDanRespMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseChaiDanRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseChaiDanRespMsg), ((object)instance).GetType());
            }
            // The status is written before the optional members, keeping the ascending field order
            // that every Write here follows.
            int errNO = instance.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errNO, dest);
            int pos = instance.pos;
            // A zero pos is left out, so decoding cannot tell an explicit zero position apart from
            // a missing one.
            if (pos != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pos, dest);
            }
            long time = instance.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Same shape as the other response readers: 1 goes to ErrNO, 2 to pos, 3 to time, anything
        /// else into extension data, and a new empty object is returned when nothing was read into
        /// a null instance.
        /// </summary>
        private static com.obsarix.proto.DaojuUseChaiDanRespMsg Read(com.obsarix.proto.DaojuUseChaiDanRespMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseChaiDanRespMsg val = new com.obsarix.proto.DaojuUseChaiDanRespMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int errNO = source.ReadInt32();
                    instance.ErrNO = errNO;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseChaiDanRespMsg val2 = new com.obsarix.proto.DaojuUseChaiDanRespMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if (num == 3)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseChaiDanRespMsg val3 = new com.obsarix.proto.DaojuUseChaiDanRespMsg();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseChaiDanRespMsg val4 = new com.obsarix.proto.DaojuUseChaiDanRespMsg();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                source.AppendExtensionData(instance);
            }
            if ((object)instance == null)
            {
                com.obsarix.proto.DaojuUseChaiDanRespMsg val5 = new com.obsarix.proto.DaojuUseChaiDanRespMsg();
                ProtoReader.NoteObject((object)val5, source);
                instance = val5;
            }
            return instance;
        }

        /// <summary>
        /// Same two-field layout as the ChaiDan request. The key bytes 0x08 and 0x10 come from
        /// field numbers 1 and 2 combined with varint wire type 0.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseLuZhangMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseLuZhangMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseLuZhangMsg), ((object)instance).GetType());
            }
            // pos is written without a zero check, so it is present in every encoded message.
            int pos = instance.pos;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            long time = instance.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields 1 and 2 fill pos and time, and other numbers are kept as extension data. A time
        /// of zero is never on the wire from the matching Write, so time keeps the target's
        /// existing value in that case.
        /// </summary>
        private static com.obsarix.proto.DaojuUseLuZhangMsg Read(com.obsarix.proto.DaojuUseLuZhangMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseLuZhangMsg val = new com.obsarix.proto.DaojuUseLuZhangMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseLuZhangMsg val2 = new com.obsarix.proto.DaojuUseLuZhangMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseLuZhangMsg val3 = new com.obsarix.proto.DaojuUseLuZhangMsg();
                    ProtoReader.NoteObject(val3, source);
                    instance = val3;
                }
                source.AppendExtensionData(instance);
            }
            object obj = instance;
            if (obj == null)
            {
                com.obsarix.proto.DaojuUseLuZhangMsg val4 = new com.obsarix.proto.DaojuUseLuZhangMsg();
                ProtoReader.NoteObject((object)val4, source);
                obj = val4;
            }
            return (com.obsarix.proto.DaojuUseLuZhangMsg)obj;
        }

        /// <summary>
        /// Response layout identical to the ChaiDan response: ErrNO always as field 1, then pos as
        /// field 2 and time as field 3 when non-zero. ErrNO 1, pos 0, time 4 encodes as 08 01 18
        /// 04.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseLuZhangRespMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseLuZhangRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseLuZhangRespMsg), ((object)instance).GetType());
            }
            int errNO = instance.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errNO, dest);
            int pos = instance.pos;
            if (pos != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pos, dest);
            }
            // time is compared against 0L because it is 64-bit; any non-zero value, negative
            // included, is written.
            long time = instance.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes 1, 2 and 3 into ErrNO, pos and time. Passing an existing instance merges into
        /// it, so members whose fields are missing from the input keep their earlier values.
        /// </summary>
        private static com.obsarix.proto.DaojuUseLuZhangRespMsg Read(com.obsarix.proto.DaojuUseLuZhangRespMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseLuZhangRespMsg val = new com.obsarix.proto.DaojuUseLuZhangRespMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int errNO = source.ReadInt32();
                    instance.ErrNO = errNO;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseLuZhangRespMsg val2 = new com.obsarix.proto.DaojuUseLuZhangRespMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if (num == 3)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseLuZhangRespMsg val3 = new com.obsarix.proto.DaojuUseLuZhangRespMsg();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseLuZhangRespMsg val4 = new com.obsarix.proto.DaojuUseLuZhangRespMsg();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                source.AppendExtensionData(instance);
            }
            if ((object)instance == null)
            {
                com.obsarix.proto.DaojuUseLuZhangRespMsg val5 = new com.obsarix.proto.DaojuUseLuZhangRespMsg();
                ProtoReader.NoteObject((object)val5, source);
                instance = val5;
            }
            return instance;
        }

        /// <summary>
        /// Writes only pos, as field 1 and always present, followed by any stored extension data. A
        /// negative pos such as -2 takes ten bytes after the 08 key, FE FF FF FF FF FF FF FF FF 01,
        /// because of int32 sign extension.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseSupplyBagMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseSupplyBagMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseSupplyBagMsg), ((object)instance).GetType());
            }
            int pos = instance.pos;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 1 fills pos; every other field number is kept as extension data, so a payload
        /// written by a sender with more fields still decodes and re-encodes with them intact.
        /// </summary>
        private static com.obsarix.proto.DaojuUseSupplyBagMsg Read(com.obsarix.proto.DaojuUseSupplyBagMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseSupplyBagMsg val = new com.obsarix.proto.DaojuUseSupplyBagMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseSupplyBagMsg val2 = new com.obsarix.proto.DaojuUseSupplyBagMsg();
                    ProtoReader.NoteObject(val2, source);
                    instance = val2;
                }
                source.AppendExtensionData(instance);
            }
            // Reached only when the input held no fields and no instance was passed in; the result
            // is a default object rather than null.
            if ((object)instance == null)
            {
                com.obsarix.proto.DaojuUseSupplyBagMsg val3 = new com.obsarix.proto.DaojuUseSupplyBagMsg();
                ProtoReader.NoteObject((object)val3, source);
                instance = val3;
            }
            return instance;
        }

        /// <summary>
        /// Same two-field request layout as ChaiDan and LuZhang: pos always as field 1, time as
        /// field 2 only when non-zero. pos 0 with time 0 still encodes as 08 00.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseTanTiaoXieMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseTanTiaoXieMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseTanTiaoXieMsg), ((object)instance).GetType());
            }
            int pos = instance.pos;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            // Leaving out a zero time keeps the message at two bytes for small positions.
            long time = instance.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields 1 and 2 map to pos and time, mirroring the Write above; other fields are stored
        /// as extension data.
        /// </summary>
        private static com.obsarix.proto.DaojuUseTanTiaoXieMsg Read(com.obsarix.proto.DaojuUseTanTiaoXieMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseTanTiaoXieMsg val = new com.obsarix.proto.DaojuUseTanTiaoXieMsg();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    continue;
                }
                if (num == 2)
                {
                    if ((object)instance == null)
                    {
                        com.obsarix.proto.DaojuUseTanTiaoXieMsg val2 = new com.obsarix.proto.DaojuUseTanTiaoXieMsg();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    long time = source.ReadInt64();
                    instance.time = time;
                    continue;
                }
                if ((object)instance == null)
                {
                    com.obsarix.proto.DaojuUseTanTiaoXieMsg val3 = new com.obsarix.proto.DaojuUseTanTiaoXieMsg();
                    ProtoReader.NoteObject(val3, source);
                    instance = val3;
                }
                source.AppendExtensionData(instance);
            }
            // Final fallback through an object local, returning a new registered instance when the
            // input was empty and none was passed in.
            object obj = instance;
            if (obj == null)
            {
                com.obsarix.proto.DaojuUseTanTiaoXieMsg val4 = new com.obsarix.proto.DaojuUseTanTiaoXieMsg();
                ProtoReader.NoteObject((object)val4, source);
                obj = val4;
            }
            return (com.obsarix.proto.DaojuUseTanTiaoXieMsg)obj;
        }

        /// <summary>
        /// The only message here with four fields: ErrNO as field 1, always written, then uid (2),
        /// pos (3) and time (4), each left out when zero. ErrNO 0, uid 9, pos 0, time 2 encodes as
        /// 08 00 10 09 20 02, with field 3 absent.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseTanTiaoXieRespMsg instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != typeof(com.obsarix.proto.DaojuUseTanTiaoXieRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseTanTiaoXieRespMsg), ((object)instance).GetType());
            }
            // The status is written unconditionally, so even a response with every other member
            // zero is non-empty.
            int errNO = instance.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errNO, dest);
            int uid = instance.uid;
            if (uid != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(uid, dest);
            }
            // pos moves to field 3 in this response because uid takes field 2, unlike the ChaiDan
            // and LuZhang responses where pos is field 2.
            int pos = instance.pos;
            if (pos != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pos, dest);
            }
            long time = instance.time;
            if (time != 0L)
            {
                // Field 4's key byte is 0x20, from 4 shifted left three bits with wire type 0.
                // Ascending order is the canonical protobuf layout, though readers accept any
                // order.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            // Appended last, as in every Write here, so stored unknown fields follow the known
            // ones.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
