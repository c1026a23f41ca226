/*
 * Encodes and decodes a set of game message types to and from the protobuf wire format by hand, as
 * part of a serializer class derived from the protobuf-net TypeModel. Each message type has an
 * overloaded Write that emits its fields in ascending field-number order and then its stored
 * extension data. Each also has a Read that loops over field headers, dispatches on the field
 * number, and passes unknown numbers into the instance's extension data, so those fields survive a
 * read-then-write round trip. Read creates the target object only when it first needs one,
 * registers it with the reader through NoteObject, and still returns a fresh default object when
 * the input holds no fields. UserValueMsg nests UserValueInfo items as length-delimited
 * sub-messages, so its Write and Read call the UserValueInfo overloads between StartSubItem and
 * EndSubItem.
 */
namespace com.obsarix
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a UserFunInfoReq from the reader's current position and returns it. If instance
        /// is non-null, fields found in the stream overwrite its members and absent fields keep
        /// their values, so the call merges into an existing object. If instance is null, a new
        /// object is made on demand. Field 1 maps to type, 2 to starttime, 3 to endtime and 4 to
        /// state; any other number goes to extension data.
        /// </summary>
        private static com.obsarix.proto.UserFunInfoReq Read(com.obsarix.proto.UserFunInfoReq instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, and
            // that ends the loop. A field number that appears twice is simply handled twice: if
            // state arrives as 3 and then 7, the second assignment wins and state ends as 7.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is tested first and handled in the final else branch. The nested ifs
                // then cover 2, 3 and 4 in turn, and the innermost else catches every other field
                // number.
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            // Lazy creation means the object exists only once a field needs a
                            // place to go. It is repeated in every branch because any field may be
                            // the first one read.
                            instance = new com.obsarix.proto.UserFunInfoReq();
                            // NoteObject tells the reader which object is being built at this
                            // point, which protobuf-net uses for reference tracking. It must
                            // follow the construction immediately, before any field is stored.
                            ProtoReader.NoteObject(instance, source);
                        }
                        // starttime and endtime are read as 64-bit varints. A value that does not
                        // fit the declared width makes the reader raise an error instead of
                        // truncating silently.
                        long num4 = source.ReadInt64();
                        instance.starttime = num4;
                    }
                    else
                    {
                        if (num == 3)
                        {
                            if (instance == null)
                            {
                                instance = new com.obsarix.proto.UserFunInfoReq();
                                ProtoReader.NoteObject(instance, source);
                            }
                            long num5 = source.ReadInt64();
                            instance.endtime = num5;
                        }
                        else
                        {
                            if (num == 4)
                            {
                                if (instance == null)
                                {
                                    instance = new com.obsarix.proto.UserFunInfoReq();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                int num6 = source.ReadInt32();
                                instance.state = num6;
                            }
                            else
                            {
                                // Unrecognized field numbers still need an instance, because their
                                // raw bytes are kept on the object and are not thrown away.
                                if (instance == null)
                                {
                                    instance = new com.obsarix.proto.UserFunInfoReq();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                // AppendExtensionData copies the current field's raw bytes into
                                // the instance's extension store. The matching
                                // ProtoWriter.AppendExtensionData call in a writer emits them
                                // again later, so newer fields pass through unchanged.
                                source.AppendExtensionData(instance);
                            }
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserFunInfoReq();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.type = num3;
                }
            }
            // When the stream is empty, the loop body never runs. This block then makes sure the
            // caller gets a default object instead of null.
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserFunInfoReq();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a UserInfo as ten fields, numbered 1 to 10, followed by its extension data. The
        /// instance must not be null, because the GetType call below would throw a
        /// NullReferenceException before any byte is written.
        /// </summary>
        private static void Write(com.obsarix.proto.UserInfo instance, ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance is rejected through
            // ThrowUnexpectedSubtype, because this writer knows only the base fields and would
            // silently drop anything the subclass adds.
            if ((instance.GetType() != typeof(com.obsarix.proto.UserInfo)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserInfo), instance.GetType());
            }
            // UID : int
            {
                int val = instance.uid;
                // The header packs the field number and wire type as (number << 3) | type. Field 1
                // as Variant is 0x08, so uid = 150 is written as the bytes 08 96 01. Negative
                // int32 values are sign-extended and take ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Name : string
            {
                string val = instance.name;
                // A null name is skipped entirely, so no field 2 is written. A reader then leaves
                // name at whatever the target object already holds. An empty string, by contrast,
                // is written as a zero-length field.
                if ((val != null))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // Sex : int
            {
                // The int fields are written even when they are 0. A zero still costs two bytes
                // per field, for example 18 00 for sex, and it overwrites the target value when
                // the message is merged into an existing object.
                int val = instance.sex;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Arm : int
            {
                int val = instance.arm;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // State : int
            {
                int val = instance.state;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Team : int
            {
                int val = instance.team;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Pos : int
            {
                int val = instance.pos;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Speed : int
            {
                int val = instance.speed;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // HaveQi : int
            {
                int val = instance.haveQi;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // HideFlag : int
            {
                int val = instance.hideFlag;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Extension data always comes last, after the known fields. That keeps the known
            // fields in ascending field-number order at the front of the message.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a UserInfo by mapping field numbers 1 to 10 onto uid, name, sex, arm, state,
        /// team, pos, speed, haveQi and hideFlag. The create-on-demand, merge and extension-data
        /// behaviour matches the other readers in this class.
        /// </summary>
        private static com.obsarix.proto.UserInfo Read(com.obsarix.proto.UserInfo instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The name is assigned only when ReadString yields a non-null result.
                        // Otherwise the member keeps its previous value.
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.name = val;
                        }
                    }
                    else
                    {
                        if (num == 3)
                        {
                            if (instance == null)
                            {
                                instance = new com.obsarix.proto.UserInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int num6 = source.ReadInt32();
                            instance.sex = num6;
                        }
                        else
                        {
                            if (num == 4)
                            {
                                if (instance == null)
                                {
                                    instance = new com.obsarix.proto.UserInfo();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                int num7 = source.ReadInt32();
                                instance.arm = num7;
                            }
                            else
                            {
                                if (num == 5)
                                {
                                    if (instance == null)
                                    {
                                        instance = new com.obsarix.proto.UserInfo();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    int num8 = source.ReadInt32();
                                    instance.state = num8;
                                }
                                else
                                {
                                    if (num == 6)
                                    {
                                        if (instance == null)
                                        {
                                            instance = new com.obsarix.proto.UserInfo();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        int num9 = source.ReadInt32();
                                        instance.team = num9;
                                    }
                                    else
                                    {
                                        if (num == 7)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new com.obsarix.proto.UserInfo();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            int num10 = source.ReadInt32();
                                            instance.pos = num10;
                                        }
                                        else
                                        {
                                            if (num == 8)
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new com.obsarix.proto.UserInfo();
                                                    ProtoReader.NoteObject(instance, source);
                                                }
                                                int num11 = source.ReadInt32();
                                                instance.speed = num11;
                                            }
                                            else
                                            {
                                                if (num == 9)
                                                {
                                                    if (instance == null)
                                                    {
                                                        instance = new com.obsarix.proto.UserInfo();
                                                        ProtoReader.NoteObject(instance, source);
                                                    }
                                                    int num12 = source.ReadInt32();
                                                    instance.haveQi = num12;
                                                }
                                                else
                                                {
                                                    if (num == 10)
                                                    {
                                                        if (instance == null)
                                                        {
                                                            instance = new com.obsarix.proto.UserInfo();
                                                            ProtoReader.NoteObject(instance, source);
                                                        }
                                                        int num13 = source.ReadInt32();
                                                        instance.hideFlag = num13;
                                                    }
                                                    else
                                                    {
                                                        // Every field number above 10, and any other
                                                        // unmatched number, reaches this branch and is kept
                                                        // as extension data.
                                                        if (instance == null)
                                                        {
                                                            instance = new com.obsarix.proto.UserInfo();
                                                            ProtoReader.NoteObject(instance, source);
                                                        }
                                                        source.AppendExtensionData(instance);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num5 = source.ReadInt32();
                    instance.uid = num5;
                }
            }
            // An empty UserInfo payload becomes a default UserInfo. A caller therefore never has
            // to handle a null result.
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// UserLuckDrawPVPReq has no declared fields, so the only output is whatever extension data
        /// the instance carries. For a freshly built object, that makes the encoded message zero
        /// bytes long.
        /// </summary>
        private static void Write(com.obsarix.proto.UserLuckDrawPVPReq instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserLuckDrawPVPReq)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserLuckDrawPVPReq), instance.GetType());
            }
            // Without this call, any fields a reader stored on this instance would be lost when it
            // is written again.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Because no field number is known for this type, every field in the stream is kept as
        /// extension data. With an empty stream the result is a new default object.
        /// </summary>
        private static com.obsarix.proto.UserLuckDrawPVPReq Read(com.obsarix.proto.UserLuckDrawPVPReq instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first field seen. Every later field then reuses
                // the same object.
                if (instance == null)
                {
                    instance = new com.obsarix.proto.UserLuckDrawPVPReq();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserLuckDrawPVPReq();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the single iid field as field 1. It is written even when iid is 0.
        /// </summary>
        private static void Write(com.obsarix.proto.UserLuckDrawPVPResp instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserLuckDrawPVPResp)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserLuckDrawPVPResp), instance.GetType());
            }
            // Iid : int
            {
                // With an iid of 1, the encoded body is 08 01, followed by any extension bytes.
                int val = instance.iid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserLuckDrawPVPResp. Field 1 sets iid and every other number is preserved as
        /// extension data.
        /// </summary>
        private static com.obsarix.proto.UserLuckDrawPVPResp Read(com.obsarix.proto.UserLuckDrawPVPResp instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserLuckDrawPVPResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserLuckDrawPVPResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.iid = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserLuckDrawPVPResp();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes UserRankInfo in the order arm (1), rid (2), name (3), rank (4) and pic (5). The
        /// two strings are optional on the wire, and the three numbers are always written.
        /// </summary>
        private static void Write(com.obsarix.proto.UserRankInfo instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserRankInfo)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserRankInfo), instance.GetType());
            }
            // Arm : int
            {
                int val = instance.arm;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Rid : long
            {
                // rid is a 64-bit value written as a varint. Values up to 127 take one byte after
                // the 0x10 header, and negative values take ten bytes.
                long val = instance.rid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            // Name : string
            {
                string val = instance.name;
                if ((val != null))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // Rank : int
            {
                int val = instance.rank;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Pic : string
            {
                // As with name, a null pic produces no field 5. The reader then keeps the target's
                // existing pic.
                string val = instance.pic;
                if ((val != null))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserRankInfo. Field 1 sets arm, 2 rid, 3 name, 4 rank and 5 pic, and other
        /// numbers go to extension data.
        /// </summary>
        private static com.obsarix.proto.UserRankInfo Read(com.obsarix.proto.UserRankInfo instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserRankInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 2 is read with ReadInt64 to match the 64-bit rid written by the
                        // writer. Reading it as 32-bit would reject or cut large identifiers.
                        long num4 = source.ReadInt64();
                        instance.rid = num4;
                    }
                    else
                    {
                        if (num == 3)
                        {
                            if (instance == null)
                            {
                                instance = new com.obsarix.proto.UserRankInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                instance.name = val;
                            }
                        }
                        else
                        {
                            if (num == 4)
                            {
                                if (instance == null)
                                {
                                    instance = new com.obsarix.proto.UserRankInfo();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                int num5 = source.ReadInt32();
                                instance.rank = num5;
                            }
                            else
                            {
                                if (num == 5)
                                {
                                    if (instance == null)
                                    {
                                        instance = new com.obsarix.proto.UserRankInfo();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    // The pic assignment is guarded like name: a null result from
                                    // the read leaves the previous value in place.
                                    string val = source.ReadString();
                                    if (val != null)
                                    {
                                        instance.pic = val;
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new com.obsarix.proto.UserRankInfo();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    source.AppendExtensionData(instance);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserRankInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.arm = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserRankInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes UserShareAwardReq with type as field 1, followed by extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.UserShareAwardReq instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserShareAwardReq)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserShareAwardReq), instance.GetType());
            }
            // Type : int
            {
                int val = instance.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserShareAwardReq. Field 1 goes to type and anything else is kept as extension
        /// data.
        /// </summary>
        private static com.obsarix.proto.UserShareAwardReq Read(com.obsarix.proto.UserShareAwardReq instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserShareAwardReq();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserShareAwardReq();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.type = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserShareAwardReq();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes UserShareAwardResp with money as field 1. A money of 0 is still written, as 08
        /// 00.
        /// </summary>
        private static void Write(com.obsarix.proto.UserShareAwardResp instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserShareAwardResp)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserShareAwardResp), instance.GetType());
            }
            // Money : int
            {
                int val = instance.money;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserShareAwardResp. Field 1 sets money; a repeated field 1 leaves the last
        /// value, and other fields are preserved.
        /// </summary>
        private static com.obsarix.proto.UserShareAwardResp Read(com.obsarix.proto.UserShareAwardResp instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserShareAwardResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserShareAwardResp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.money = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserShareAwardResp();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes UserStateMsg with uid as field 1 and state as field 2, followed by extension
        /// data.
        /// </summary>
        private static void Write(com.obsarix.proto.UserStateMsg instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserStateMsg)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserStateMsg), instance.GetType());
            }
            // Uid : int
            {
                int val = instance.uid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // State : int
            {
                int val = instance.state;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserStateMsg. Field 1 is uid and field 2 is state; the fields are accepted in
        /// any order on the wire, even though the writer emits them in ascending order.
        /// </summary>
        private static com.obsarix.proto.UserStateMsg Read(com.obsarix.proto.UserStateMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserStateMsg();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int num4 = source.ReadInt32();
                        instance.state = num4;
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserStateMsg();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserStateMsg();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.uid = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserStateMsg();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes one UserValueInfo with type as field 1 and value as field 2. UserValueMsg's
        /// writer also calls this for every list entry, inside a sub-item frame.
        /// </summary>
        private static void Write(com.obsarix.proto.UserValueInfo instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserValueInfo)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserValueInfo), instance.GetType());
            }
            // Type : int
            {
                int val = instance.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Value : int
            {
                int val = instance.value;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserValueInfo. When called from UserValueMsg's reader, instance is null, so each
        /// list entry starts as a new object. The loop stops at the end of the sub-item because the
        /// reader caps reading at its length prefix.
        /// </summary>
        private static com.obsarix.proto.UserValueInfo Read(com.obsarix.proto.UserValueInfo instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserValueInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int num4 = source.ReadInt32();
                        instance.value = num4;
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserValueInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserValueInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.type = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserValueInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes UserValueMsg: uid as field 1, then each entry of info as a separate field 2
        /// sub-message. A null list writes nothing for field 2, and an empty list does the same.
        /// </summary>
        private static void Write(com.obsarix.proto.UserValueMsg instance, ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(com.obsarix.proto.UserValueMsg)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.UserValueMsg), instance.GetType());
            }
            // Uid : int
            {
                int val = instance.uid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Info : List<com.obsarix.proto.UserValueInfo>
            {
                // The list is read once into a local, so the enumeration below works on a single
                // list reference.
                List<com.obsarix.proto.UserValueInfo> list = instance.info;
                if ((list != null))
                {
                    // The struct enumerator of List<T> avoids boxing. It throws if the list is
                    // modified during the loop.
                    List<com.obsarix.proto.UserValueInfo>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        com.obsarix.proto.UserValueInfo val = en.Current;
                        // Each entry repeats the 0x12 header, which is field 2 with the
                        // length-delimited wire type. Three entries therefore produce three
                        // separate field 2 records, not one packed block.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        // StartSubItem opens a length-delimited frame. The length prefix for the
                        // nested message is filled in when EndSubItem runs, so the token must be
                        // passed back to that call.
                        SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                        // Overload resolution on the UserValueInfo type sends this call to the
                        // UserValueInfo writer. That writer's exact-type check applies to every
                        // list entry.
                        Write(val, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes UserValueMsg. Field 1 sets uid; field 2 entries are decoded as UserValueInfo
        /// sub-messages and added to a list; other fields are kept as extension data.
        /// </summary>
        private static com.obsarix.proto.UserValueMsg Read(com.obsarix.proto.UserValueMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserValueMsg();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // When instance.info already holds a list, newly decoded entries are
                        // appended after its existing items rather than replacing them.
                        List<com.obsarix.proto.UserValueInfo> list = instance.info;
                        if ((list == null))
                        {
                            list = new List<com.obsarix.proto.UserValueInfo>();
                        }
                        // The current field number, 2, is captured so that the loop below knows
                        // which header to look for next.
                        num = source.FieldNumber;
                        // Consecutive field 2 records are consumed in one pass. TryReadFieldHeader
                        // only advances when the next header carries the same number. If other
                        // fields are interleaved, the outer loop reaches this branch again for the
                        // next run of entries.
                        do
                        {
                            List<com.obsarix.proto.UserValueInfo> local = list;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. That limit is what makes the nested Read stop at the end
                            // of one entry.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the UserValueInfo reader build a new entry. A
                            // sub-message with no fields still yields a default entry, so an empty
                            // item still adds one element to the list.
                            com.obsarix.proto.UserValueInfo vSubItem = Read((com.obsarix.proto.UserValueInfo)null, source);
                            // EndSubItem restores the outer limit and checks that the sub-item was
                            // fully consumed. It must run before the next header is read.
                            ProtoReader.EndSubItem(token, source);
                            local.Add(vSubItem);
                        }
                        while ((source.TryReadFieldHeader(num) != false));
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new com.obsarix.proto.UserValueMsg();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new com.obsarix.proto.UserValueMsg();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.uid = num3;
                }
            }
            if (instance == null)
            {
                instance = new com.obsarix.proto.UserValueMsg();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Returns the integer key that knownTypes holds for the given type. That key identifies
        /// which type a serializer refers to.
        /// </summary>
        protected override int GetKeyImpl(Type type)
        {
            int result;
            // TryGetValue performs a single dictionary lookup and leaves result at 0 when the type
            // is absent. The explicit branch replaces that 0 with -1.
            if (knownTypes.TryGetValue(type, out result) == false)
            {
                // A result of -1 reports that the type has no key in this model. It keeps unknown
                // types distinct from a real key of 0.
                return -1;
            }
            return result;
        }
    }
}
