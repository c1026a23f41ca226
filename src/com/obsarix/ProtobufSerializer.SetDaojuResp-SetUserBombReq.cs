/*
 * Encodes and decodes a set of message types in the protocol buffers wire format. It does this
 * with static Write methods and matching Read methods inside one part of a partial TypeModel
 * class. Each Write rejects subclasses, writes the known fields in ascending field-number order,
 * leaves some fields out when they are zero or null, and ends by appending any unknown fields kept
 * on the object. Each Read loops over field headers until the reader reports 0. It assigns known
 * fields onto the instance passed in, or onto one it creates lazily, and stores unmatched fields
 * as extension data. A later Write can then emit that extension data again.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises a SetDaojuResp. Field 1 (ErrNO) is always written, so a zero ErrNO still
        /// costs two bytes, 0x08 then 0x00. Fields 2 to 5 (c_props1 to c_props4) are left out when
        /// zero. obj must be non-null, because obj.GetType() is the first call and would throw on
        /// null.
        /// </summary>
        private static void Write(com.obsarix.proto.SetDaojuResp obj, ProtoBuf.ProtoWriter writer)
        {
            // The exact type comparison rejects derived instances, which this method would
            // otherwise encode using only the base members. ThrowUnexpectedSubtype raises an
            // exception, so nothing is written for such an object.
            if (obj.GetType() != typeof(com.obsarix.proto.SetDaojuResp))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetDaojuResp), obj.GetType());
            }
            int errNo = obj.ErrNO;
            // A field header packs the field number and wire type as (number << 3) | type, so
            // field 1 with Variant becomes (1 << 3) | 0 = 8. WriteInt32 then writes the value as a
            // varint, and a negative value such as -1 takes ten bytes, as in the standard int32
            // encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errNo, writer);
            int props1 = obj.c_props1;
            // A zero is not written, so a reader sees no field 2. The target object then keeps
            // whatever c_props1 it already held, which is the constructor default for a fresh
            // instance.
            if (props1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(props1, writer);
            }
            
            int props2 = obj.c_props2;
            // Same rule for field 3: a non-zero c_props2 of 150 is written as header 0x18 followed
            // by the varint bytes 0x96 0x01.
            if (props2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(props2, writer);
            }
            
            int props3 = obj.c_props3;
            // Field 4 uses header byte (4 << 3) | 0 = 0x20 and is skipped when c_props3 is zero.
            if (props3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(props3, writer);
            }
            
            int props4 = obj.c_props4;
            // Field 5 uses header byte 0x28 and is skipped when c_props4 is zero.
            if (props4 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(props4, writer);
            }
            
            // Re-emits the fields that a Read could not match and stored on the object, so unknown
            // data survives a read-then-write round trip. Because this call follows the known
            // fields, such data always ends up after them in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Reads a SetDaojuResp from the current message. obj may be an existing instance to merge
        /// into, or null. When it is null, an instance is made when the first field arrives or, if
        /// there are none, after the loop. The populated instance is returned, and it may not be
        /// the same reference that was passed in.
        /// </summary>
        private static com.obsarix.proto.SetDaojuResp Read(com.obsarix.proto.SetDaojuResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number and returns 0 at the end of the
            // message, which is what ends the loop. An empty message exits at once and falls
            // through to the creation after the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // Lazy creation happens on the first field of any number. NoteObject registers
                    // the new instance with the reader before any value is read into it. Every
                    // later branch finds obj non-null and skips this block.
                    if (obj == null)
                    {
                        com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // A repeated field 1 simply overwrites the earlier value, so the last
                    // occurrence wins. For example, values 3 then 7 for field 1 leave ErrNO = 7.
                    obj.ErrNO = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // When fields 2 to 5 are missing from the input, their members stay untouched.
                    // Merging into an existing obj therefore keeps the old c_props values for any
                    // field that was not sent.
                    obj.c_props1 = value;
                    continue;
                }
                
                if (field == 3)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.c_props2 = value;
                    continue;
                }
                
                if (field == 4)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.c_props3 = value;
                    continue;
                }
                
                if (field == 5)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.c_props4 = value;
                    continue;
                }
                
                // Any field number not matched above, such as 6, arrives here. The instance must
                // exist first because the unknown field is stored on it through IExtensible.
                // AppendExtensionData consumes the field's value, so the next ReadFieldHeader
                // starts at the following field.
                if (obj == null)
                {
                    com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // Reached when the input held no fields at all and no instance was passed in. The
            // caller then gets a default instance rather than null.
            if (obj == null)
            {
                com.obsarix.proto.SetDaojuResp created = new com.obsarix.proto.SetDaojuResp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetEquipReq. Both index (field 1) and equip (field 2) are written even when
        /// zero, so the smallest encoding is four bytes: 0x08 0x00 0x10 0x00.
        /// </summary>
        private static void Write(com.obsarix.proto.SetEquipReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetEquipReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetEquipReq), obj.GetType());
            }
            int index = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(index, writer);
            int equip = obj.equip;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(equip, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes fields 1 (index) and 2 (equip) with the same lazy-create and merge pattern as
        /// the SetDaojuResp reader. Anything else goes into extension data.
        /// </summary>
        private static com.obsarix.proto.SetEquipReq Read(com.obsarix.proto.SetEquipReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetEquipReq created = new com.obsarix.proto.SetEquipReq();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Assignment replaces any value already on a merged instance. A field that
                    // never appears leaves index as it was.
                    obj.index = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetEquipReq created = new com.obsarix.proto.SetEquipReq();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.equip = value;
                    continue;
                }
                
                // Unmatched fields are kept on the object so that Write can re-emit them through
                // AppendExtensionData.
                if (obj == null)
                {
                    com.obsarix.proto.SetEquipReq created = new com.obsarix.proto.SetEquipReq();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An input with no fields still yields a fresh SetEquipReq here.
            if (obj == null)
            {
                com.obsarix.proto.SetEquipReq created = new com.obsarix.proto.SetEquipReq();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetEquipResp. ErrNO is always written, while equip1 to equip3 (fields 2 to
        /// 4) are omitted when zero. A response with ErrNO = 5 and every equip zero therefore
        /// encodes as just 0x08 0x05, plus any extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.SetEquipResp obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetEquipResp))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetEquipResp), obj.GetType());
            }
            int errNo = obj.ErrNO;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errNo, writer);
            int equip1 = obj.equip1;
            // Skipping zero means a reader cannot tell a zero equip1 from an absent one. Either
            // way, the member keeps its prior or default value.
            if (equip1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(equip1, writer);
            }
            
            int equip2 = obj.equip2;
            if (equip2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(equip2, writer);
            }
            
            int equip3 = obj.equip3;
            if (equip3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(equip3, writer);
            }
            
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes ErrNO and equip1 to equip3 from fields 1 to 4. The header byte 0x20 is reported
        /// by ReadFieldHeader as field 4 and routed to equip3.
        /// </summary>
        private static com.obsarix.proto.SetEquipResp Read(com.obsarix.proto.SetEquipResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetEquipResp created = new com.obsarix.proto.SetEquipResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ErrNO = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetEquipResp created = new com.obsarix.proto.SetEquipResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.equip1 = value;
                    continue;
                }
                
                if (field == 3)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetEquipResp created = new com.obsarix.proto.SetEquipResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.equip2 = value;
                    continue;
                }
                
                if (field == 4)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetEquipResp created = new com.obsarix.proto.SetEquipResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.equip3 = value;
                    continue;
                }
                
                // Field numbers above 4, or any other unmatched numbers, are preserved as
                // extension data instead of being dropped.
                if (obj == null)
                {
                    com.obsarix.proto.SetEquipResp created = new com.obsarix.proto.SetEquipResp();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // Guarantees a non-null result for an empty message.
            if (obj == null)
            {
                com.obsarix.proto.SetEquipResp created = new com.obsarix.proto.SetEquipResp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetNodeBombMsg, whose only known field is pos (field 1). pos is written
        /// even when zero, so the minimum payload is 0x08 0x00.
        /// </summary>
        private static void Write(com.obsarix.proto.SetNodeBombMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetNodeBombMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetNodeBombMsg), obj.GetType());
            }
            int pos = obj.pos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into pos; the rest follows the shared pattern. When pos appears twice,
        /// the later value replaces the earlier one.
        /// </summary>
        private static com.obsarix.proto.SetNodeBombMsg Read(com.obsarix.proto.SetNodeBombMsg obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetNodeBombMsg created = new com.obsarix.proto.SetNodeBombMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.pos = value;
                    continue;
                }
                
                // Any field other than 1 ends up in extension data on the instance.
                if (obj == null)
                {
                    com.obsarix.proto.SetNodeBombMsg created = new com.obsarix.proto.SetNodeBombMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input produces a default SetNodeBombMsg rather than null.
            if (obj == null)
            {
                com.obsarix.proto.SetNodeBombMsg created = new com.obsarix.proto.SetNodeBombMsg();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetPosMsg. uid, pos and dir (fields 1 to 3) are always written as int32
        /// varints. time (field 4) is a 64-bit value written with WriteInt64, and only when it is
        /// non-zero.
        /// </summary>
        private static void Write(com.obsarix.proto.SetPosMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetPosMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetPosMsg), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            int pos = obj.pos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            int dir = obj.dir;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dir, writer);
            long time = obj.time;
            // A time of 0 produces no bytes. A time of 300 is written as header 0x20 followed by
            // 0xAC 0x02. The low seven bits of 300 are 0x2C, with the continuation bit set giving
            // 0xAC, and 300 >> 7 = 2.
            if (time != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(time, writer);
            }
            
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes fields 1 to 4 into uid, pos, dir and time. Field 4 is read as a 64-bit varint to
        /// match the writer.
        /// </summary>
        private static com.obsarix.proto.SetPosMsg Read(com.obsarix.proto.SetPosMsg obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetPosMsg created = new com.obsarix.proto.SetPosMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.uid = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetPosMsg created = new com.obsarix.proto.SetPosMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.pos = value;
                    continue;
                }
                
                if (field == 3)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetPosMsg created = new com.obsarix.proto.SetPosMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.dir = value;
                    continue;
                }
                
                if (field == 4)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetPosMsg created = new com.obsarix.proto.SetPosMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt64 keeps values beyond the int32 range intact. For example,
                    // 5000000000 round-trips here, where a 32-bit read could not hold it.
                    long value = reader.ReadInt64();
                    obj.time = value;
                    continue;
                }
                
                // Unknown field numbers are kept as extension data.
                if (obj == null)
                {
                    com.obsarix.proto.SetPosMsg created = new com.obsarix.proto.SetPosMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input yields a default SetPosMsg.
            if (obj == null)
            {
                com.obsarix.proto.SetPosMsg created = new com.obsarix.proto.SetPosMsg();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetQiRespMsg. uid, pos and type (fields 1 to 3) are each written
        /// unconditionally, so all three are always present in the output.
        /// </summary>
        private static void Write(com.obsarix.proto.SetQiRespMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetQiRespMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetQiRespMsg), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            int pos = obj.pos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            int type = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes fields 1 to 3 into uid, pos and type. Because Write never skips them, input
        /// produced by that method always contains all three.
        /// </summary>
        private static com.obsarix.proto.SetQiRespMsg Read(com.obsarix.proto.SetQiRespMsg obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetQiRespMsg created = new com.obsarix.proto.SetQiRespMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.uid = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetQiRespMsg created = new com.obsarix.proto.SetQiRespMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.pos = value;
                    continue;
                }
                
                if (field == 3)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetQiRespMsg created = new com.obsarix.proto.SetQiRespMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // A later duplicate of field 3 replaces this value, so the last occurrence
                    // wins.
                    obj.type = value;
                    continue;
                }
                
                // Fields beyond 3 are not dropped but stored on the object.
                if (obj == null)
                {
                    com.obsarix.proto.SetQiRespMsg created = new com.obsarix.proto.SetQiRespMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input still gives the caller a SetQiRespMsg.
            if (obj == null)
            {
                com.obsarix.proto.SetQiRespMsg created = new com.obsarix.proto.SetQiRespMsg();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetRoleArmReq, whose only known field is arm (field 1). arm is always
        /// written, even when zero.
        /// </summary>
        private static void Write(com.obsarix.proto.SetRoleArmReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetRoleArmReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetRoleArmReq), obj.GetType());
            }
            int arm = obj.arm;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(arm, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into arm; any other field becomes extension data.
        /// </summary>
        private static com.obsarix.proto.SetRoleArmReq Read(com.obsarix.proto.SetRoleArmReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetRoleArmReq created = new com.obsarix.proto.SetRoleArmReq();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.arm = value;
                    continue;
                }
                
                // The instance is created here too, because extension data can only be stored on
                // an existing object.
                if (obj == null)
                {
                    com.obsarix.proto.SetRoleArmReq created = new com.obsarix.proto.SetRoleArmReq();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input produces a default SetRoleArmReq.
            if (obj == null)
            {
                com.obsarix.proto.SetRoleArmReq created = new com.obsarix.proto.SetRoleArmReq();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetRoleArmResp. ErrNO (field 1) is always written, and arm (field 2) is
        /// written only when it is non-zero.
        /// </summary>
        private static void Write(com.obsarix.proto.SetRoleArmResp obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetRoleArmResp))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetRoleArmResp), obj.GetType());
            }
            int errNo = obj.ErrNO;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errNo, writer);
            int arm = obj.arm;
            // With arm = 0 the output is just the ErrNO field, for example 0x08 0x00 for a zero
            // ErrNO. The reader then leaves arm at its prior or default value.
            if (arm != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(arm, writer);
            }
            
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes ErrNO from field 1 and arm from field 2, using the shared merge pattern.
        /// </summary>
        private static com.obsarix.proto.SetRoleArmResp Read(com.obsarix.proto.SetRoleArmResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetRoleArmResp created = new com.obsarix.proto.SetRoleArmResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ErrNO = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetRoleArmResp created = new com.obsarix.proto.SetRoleArmResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.arm = value;
                    continue;
                }
                
                // Unmatched fields are preserved as extension data for a later Write.
                if (obj == null)
                {
                    com.obsarix.proto.SetRoleArmResp created = new com.obsarix.proto.SetRoleArmResp();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // A message with no fields yields a default SetRoleArmResp.
            if (obj == null)
            {
                com.obsarix.proto.SetRoleArmResp created = new com.obsarix.proto.SetRoleArmResp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetStartPosMsg. uid (field 1) and pos (field 2) are both written
        /// unconditionally.
        /// </summary>
        private static void Write(com.obsarix.proto.SetStartPosMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetStartPosMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetStartPosMsg), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            int pos = obj.pos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes fields 1 and 2 into uid and pos; the last occurrence of each field wins.
        /// </summary>
        private static com.obsarix.proto.SetStartPosMsg Read(com.obsarix.proto.SetStartPosMsg obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetStartPosMsg created = new com.obsarix.proto.SetStartPosMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.uid = value;
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetStartPosMsg created = new com.obsarix.proto.SetStartPosMsg();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.pos = value;
                    continue;
                }
                
                // Any other field number is kept as extension data.
                if (obj == null)
                {
                    com.obsarix.proto.SetStartPosMsg created = new com.obsarix.proto.SetStartPosMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input produces a default SetStartPosMsg.
            if (obj == null)
            {
                com.obsarix.proto.SetStartPosMsg created = new com.obsarix.proto.SetStartPosMsg();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetUserAreaReq. Its three string members are written with wire type String,
        /// which is length-delimited: a header, then the UTF-8 byte count, then the bytes. Each one
        /// is written only when it is not null, so null members produce no field at all.
        /// </summary>
        private static void Write(com.obsarix.proto.SetUserAreaReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetUserAreaReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetUserAreaReq), obj.GetType());
            }
            string name = obj.name;
            if (name != null)
            {
                // The header for field 1 with wire type String is (1 << 3) | 2 = 0x0A. For fields
                // 2 and 3 it is 0x12 and 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
            string area = obj.area;
            if (area != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(area, writer);
            }
            // The phonenum member is read into phoneNum and written as field 3 under the same null
            // rule.
            string phoneNum = obj.phonenum;
            if (phoneNum != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(phoneNum, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes the three length-delimited fields into name, area and phonenum. Each field is
        /// assigned only when ReadString returns a non-null value.
        /// </summary>
        private static com.obsarix.proto.SetUserAreaReq Read(com.obsarix.proto.SetUserAreaReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetUserAreaReq created = new com.obsarix.proto.SetUserAreaReq();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    // When ReadString returns null, the existing name is kept. For a merged
                    // instance that is its old value; for a fresh one it is the constructor
                    // default.
                    if (value != null)
                    {
                        obj.name = value;
                    }
                    continue;
                }
                
                if (field == 2)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetUserAreaReq created = new com.obsarix.proto.SetUserAreaReq();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    // Same guard for area (field 2).
                    if (value != null)
                    {
                        obj.area = value;
                    }
                    continue;
                }
                
                if (field == 3)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetUserAreaReq created = new com.obsarix.proto.SetUserAreaReq();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    // Same guard for phonenum (field 3).
                    if (value != null)
                    {
                        obj.phonenum = value;
                    }
                    continue;
                }
                
                // Field numbers other than 1 to 3 are stored as extension data.
                if (obj == null)
                {
                    com.obsarix.proto.SetUserAreaReq created = new com.obsarix.proto.SetUserAreaReq();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input yields a default SetUserAreaReq whose strings keep their constructor
            // values.
            if (obj == null)
            {
                com.obsarix.proto.SetUserAreaReq created = new com.obsarix.proto.SetUserAreaReq();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetUserAreaResp. Its single known field is the lowercase member errno,
        /// written as field 1 even when zero.
        /// </summary>
        private static void Write(com.obsarix.proto.SetUserAreaResp obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetUserAreaResp))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetUserAreaResp), obj.GetType());
            }
            int errNo = obj.errno;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errNo, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into errno; anything else is kept as extension data on the instance.
        /// </summary>
        private static com.obsarix.proto.SetUserAreaResp Read(com.obsarix.proto.SetUserAreaResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        com.obsarix.proto.SetUserAreaResp created = new com.obsarix.proto.SetUserAreaResp();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.errno = value;
                    continue;
                }
                
                if (obj == null)
                {
                    com.obsarix.proto.SetUserAreaResp created = new com.obsarix.proto.SetUserAreaResp();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty input produces a default SetUserAreaResp.
            if (obj == null)
            {
                com.obsarix.proto.SetUserAreaResp created = new com.obsarix.proto.SetUserAreaResp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a SetUserBombReq. It writes pos as field 1 unconditionally, after the same
        /// exact-type check as the other writers, and ends with any stored extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.SetUserBombReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.SetUserBombReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetUserBombReq), obj.GetType());
            }
            int pos = obj.pos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
    }
}
