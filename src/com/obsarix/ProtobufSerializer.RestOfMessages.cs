/*
 * Encodes and decodes protobuf messages through direct ProtoWriter and ProtoReader calls, with one
 * Write and one Read overload per message class. A Write checks that the object is exactly the
 * named class, emits its fields in field-number order, and ends with any unknown fields an earlier
 * Read stored on the object. A Read loops over field headers until the reader returns 0, creates
 * the object on the first field, overwrites a member for each known field, keeps other fields as
 * extension data, and builds an empty object when nothing arrived, so the readers shown never
 * return null. MsgInfo's reader hands each nested field to the matching Read between StartSubItem
 * and EndSubItem.
 */
using System;
using System.Collections.Generic;

namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        // Type -> key of the Serialize/Deserialize switches; filled by the static constructor.
        static readonly Dictionary<Type, int> knownTypes;

        /// <summary>
        /// Writes AddFriendReq, the request MainServer.addFriend fills: fid goes as field 1 with
        /// wire type Variant and is written even when 0. fid 300 becomes the three bytes 08 AC 02:
        /// header 8 is field 1 shifted left by three with wire type 0, and 300 as a varint is AC 02
        /// (low seven bits 0x2C with the continuation bit, then 2).
        /// </summary>
        private static void Write(com.obsarix.proto.AddFriendReq obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact class passes; an instance of a subclass is rejected rather than
            // written as its base, and a null obj throws on GetType before anything is written.
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AddFriendReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AddFriendReq), obj.GetType());
            int num1 = obj.fid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // A negative int32 goes out sign-extended to 64 bits, a ten-byte varint, so fid -1
            // costs eleven bytes with its header while any value from 0 to 127 costs one.
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            // Writes back the unknown fields that Read stored on the object, so decoding and
            // encoding again keeps fields this class has no member for.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Decodes AddFriendReq; obj is either null, in which case a new instance is made, or an
        /// existing instance whose members are overwritten by the fields that arrive.
        /// </summary>
        private static com.obsarix.proto.AddFriendReq Read(com.obsarix.proto.AddFriendReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which is the only way out of the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The object is made on the first field, whichever it is, so a non-null
                        // obj passed in is filled in place instead of being replaced.
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddFriendReq addFriendReq = new com.obsarix.proto.AddFriendReq();
                            // The new instance is registered with the reader before any of its
                            // fields are set.
                            ProtoBuf.ProtoReader.NoteObject((object) addFriendReq, reader);
                            obj = addFriendReq;
                        }
                        int num1 = reader.ReadInt32();
                        // If field 1 appears twice, the later value wins: the bytes 08 01 08 02
                        // leave fid at 2.
                        obj.fid = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddFriendReq addFriendReq = new com.obsarix.proto.AddFriendReq();
                            ProtoBuf.ProtoReader.NoteObject((object) addFriendReq, reader);
                            obj = addFriendReq;
                        }
                        // Any other field number is stored on the object as extension data rather
                        // than dropped, and Write appends it again.
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            // Reached for an empty body: zero bytes still yield a new AddFriendReq with fid at its
            // default, not null.
            if ((object) obj == null)
            {
                com.obsarix.proto.AddFriendReq addFriendReq = new com.obsarix.proto.AddFriendReq();
                ProtoBuf.ProtoReader.NoteObject((object) addFriendReq, reader);
                return addFriendReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes AddFriendResp, the class MainServer decodes ADD_FRIEND replies into: ErrNO goes
        /// as field 1 and is written even when 0, so a reply of 0 is the two bytes 08 00.
        /// </summary>
        private static void Write(com.obsarix.proto.AddFriendResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AddFriendResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AddFriendResp), obj.GetType());
            int num1 = obj.ErrNO;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AddFriendResp with the same loop as AddFriendReq: field 1 into ErrNO, other fields
        /// kept as extension data, and an empty body giving a fresh object.
        /// </summary>
        private static com.obsarix.proto.AddFriendResp Read(com.obsarix.proto.AddFriendResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddFriendResp addFriendResp = new com.obsarix.proto.AddFriendResp();
                            ProtoBuf.ProtoReader.NoteObject((object) addFriendResp, reader);
                            obj = addFriendResp;
                        }
                        int num1 = reader.ReadInt32();
                        // ErrNO keeps whatever code the server sent; with no field 1 in the body
                        // it stays at the new instance's default.
                        obj.ErrNO = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddFriendResp addFriendResp = new com.obsarix.proto.AddFriendResp();
                            ProtoBuf.ProtoReader.NoteObject((object) addFriendResp, reader);
                            obj = addFriendResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AddFriendResp addFriendResp = new com.obsarix.proto.AddFriendResp();
                ProtoBuf.ProtoReader.NoteObject((object) addFriendResp, reader);
                return addFriendResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes AddLevelReqMsg, sent by MainServer.addLevel: level as field 1 and score as field
        /// 2, both always written. Level 3 with score 0 gives the four bytes 08 03 10 00, so a zero
        /// score still reaches the server as an explicit 0.
        /// </summary>
        private static void Write(com.obsarix.proto.AddLevelReqMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AddLevelReqMsg)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AddLevelReqMsg), obj.GetType());
            int num1 = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            int num2 = obj.score;
            // Field 2 with wire type 0 makes the header byte 0x10, two shifted left by three.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AddLevelReqMsg: field 1 into level and field 2 into score, in whatever order they
        /// arrive.
        /// </summary>
        private static com.obsarix.proto.AddLevelReqMsg Read(com.obsarix.proto.AddLevelReqMsg obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddLevelReqMsg addLevelReqMsg = new com.obsarix.proto.AddLevelReqMsg();
                            ProtoBuf.ProtoReader.NoteObject((object) addLevelReqMsg, reader);
                            obj = addLevelReqMsg;
                        }
                        int num1 = reader.ReadInt32();
                        obj.level = num1;
                        continue;
                    // Order on the wire does not matter: 10 05 08 02 sets level 2 and score 5 just
                    // as 08 02 10 05 does.
                    case 2:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddLevelReqMsg addLevelReqMsg = new com.obsarix.proto.AddLevelReqMsg();
                            ProtoBuf.ProtoReader.NoteObject((object) addLevelReqMsg, reader);
                            obj = addLevelReqMsg;
                        }
                        int num2 = reader.ReadInt32();
                        obj.score = num2;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AddLevelReqMsg addLevelReqMsg = new com.obsarix.proto.AddLevelReqMsg();
                            ProtoBuf.ProtoReader.NoteObject((object) addLevelReqMsg, reader);
                            obj = addLevelReqMsg;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            // With no fields at all, level and score both stay at the defaults of a new instance.
            if ((object) obj == null)
            {
                com.obsarix.proto.AddLevelReqMsg addLevelReqMsg = new com.obsarix.proto.AddLevelReqMsg();
                ProtoBuf.ProtoReader.NoteObject((object) addLevelReqMsg, reader);
                return addLevelReqMsg;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminFindUserReq, which maps no field to a member: after the type check only
        /// stored extension data goes out, so a new instance encodes to zero bytes.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminFindUserReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminFindUserReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminFindUserReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminFindUserReq; the switch has only a default branch, so every field number is
        /// kept as extension data and can be written back unchanged.
        /// </summary>
        private static com.obsarix.proto.AdminFindUserReq Read(com.obsarix.proto.AdminFindUserReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminFindUserReq adminFindUserReq = new com.obsarix.proto.AdminFindUserReq();
                            ProtoBuf.ProtoReader.NoteObject((object) adminFindUserReq, reader);
                            obj = adminFindUserReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            // An empty body still gives a fresh AdminFindUserReq, so callers never see null from
            // this reader.
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminFindUserReq adminFindUserReq = new com.obsarix.proto.AdminFindUserReq();
                ProtoBuf.ProtoReader.NoteObject((object) adminFindUserReq, reader);
                return adminFindUserReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminFindUserResp: only extension data kept from an earlier read, and none for a
        /// new instance.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminFindUserResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminFindUserResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminFindUserResp), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminFindUserResp; since no field fills a member, all content that arrives lives
        /// in the extension data of the returned object.
        /// </summary>
        private static com.obsarix.proto.AdminFindUserResp Read(com.obsarix.proto.AdminFindUserResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminFindUserResp adminFindUserResp = new com.obsarix.proto.AdminFindUserResp();
                            ProtoBuf.ProtoReader.NoteObject((object) adminFindUserResp, reader);
                            obj = adminFindUserResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminFindUserResp adminFindUserResp = new com.obsarix.proto.AdminFindUserResp();
                ProtoBuf.ProtoReader.NoteObject((object) adminFindUserResp, reader);
                return adminFindUserResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminGetUserEquipReq with the same empty layout: the exact-class check, then
        /// extension data alone.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminGetUserEquipReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminGetUserEquipReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminGetUserEquipReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminGetUserEquipReq; a body of 08 07 sets no member but keeps that field 1 value
        /// as extension data on the result.
        /// </summary>
        private static com.obsarix.proto.AdminGetUserEquipReq Read(com.obsarix.proto.AdminGetUserEquipReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminGetUserEquipReq adminGetUserEquipReq = new com.obsarix.proto.AdminGetUserEquipReq();
                            ProtoBuf.ProtoReader.NoteObject((object) adminGetUserEquipReq, reader);
                            obj = adminGetUserEquipReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminGetUserEquipReq adminGetUserEquipReq = new com.obsarix.proto.AdminGetUserEquipReq();
                ProtoBuf.ProtoReader.NoteObject((object) adminGetUserEquipReq, reader);
                return adminGetUserEquipReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminGetUserEquipResp; with nothing stored by an earlier read the output is
        /// empty.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminGetUserEquipResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminGetUserEquipResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminGetUserEquipResp), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminGetUserEquipResp into the given instance or a new one, storing each field as
        /// extension data.
        /// </summary>
        private static com.obsarix.proto.AdminGetUserEquipResp Read(com.obsarix.proto.AdminGetUserEquipResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminGetUserEquipResp adminGetUserEquipResp = new com.obsarix.proto.AdminGetUserEquipResp();
                            ProtoBuf.ProtoReader.NoteObject((object) adminGetUserEquipResp, reader);
                            obj = adminGetUserEquipResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminGetUserEquipResp adminGetUserEquipResp = new com.obsarix.proto.AdminGetUserEquipResp();
                ProtoBuf.ProtoReader.NoteObject((object) adminGetUserEquipResp, reader);
                return adminGetUserEquipResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminGetUserInfoReq: the exact-class check, then any extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminGetUserInfoReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminGetUserInfoReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminGetUserInfoReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminGetUserInfoReq; given a non-null obj, newly read unknown fields are appended
        /// to the extension data it already holds.
        /// </summary>
        private static com.obsarix.proto.AdminGetUserInfoReq Read(com.obsarix.proto.AdminGetUserInfoReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminGetUserInfoReq adminGetUserInfoReq = new com.obsarix.proto.AdminGetUserInfoReq();
                            ProtoBuf.ProtoReader.NoteObject((object) adminGetUserInfoReq, reader);
                            obj = adminGetUserInfoReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminGetUserInfoReq adminGetUserInfoReq = new com.obsarix.proto.AdminGetUserInfoReq();
                ProtoBuf.ProtoReader.NoteObject((object) adminGetUserInfoReq, reader);
                return adminGetUserInfoReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminGetUserInfoResp, extension data only.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminGetUserInfoResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminGetUserInfoResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminGetUserInfoResp), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminGetUserInfoResp; the loop stops at the first 0 header, so one message or one
        /// sub-item is read per call.
        /// </summary>
        private static com.obsarix.proto.AdminGetUserInfoResp Read(com.obsarix.proto.AdminGetUserInfoResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminGetUserInfoResp adminGetUserInfoResp = new com.obsarix.proto.AdminGetUserInfoResp();
                            ProtoBuf.ProtoReader.NoteObject((object) adminGetUserInfoResp, reader);
                            obj = adminGetUserInfoResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminGetUserInfoResp adminGetUserInfoResp = new com.obsarix.proto.AdminGetUserInfoResp();
                ProtoBuf.ProtoReader.NoteObject((object) adminGetUserInfoResp, reader);
                return adminGetUserInfoResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminGetUserItemReq; a subclass instance is rejected by the type check, as in
        /// each writer here.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminGetUserItemReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminGetUserItemReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminGetUserItemReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminGetUserItemReq; no member is filled from the wire, only extension data.
        /// </summary>
        private static com.obsarix.proto.AdminGetUserItemReq Read(com.obsarix.proto.AdminGetUserItemReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminGetUserItemReq adminGetUserItemReq = new com.obsarix.proto.AdminGetUserItemReq();
                            ProtoBuf.ProtoReader.NoteObject((object) adminGetUserItemReq, reader);
                            obj = adminGetUserItemReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminGetUserItemReq adminGetUserItemReq = new com.obsarix.proto.AdminGetUserItemReq();
                ProtoBuf.ProtoReader.NoteObject((object) adminGetUserItemReq, reader);
                return adminGetUserItemReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminGetUserItemResp: nothing but extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminGetUserItemResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminGetUserItemResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminGetUserItemResp), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminGetUserItemResp, returning obj itself when one was passed in and at least one
        /// field arrived, or a new instance otherwise.
        /// </summary>
        private static com.obsarix.proto.AdminGetUserItemResp Read(com.obsarix.proto.AdminGetUserItemResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminGetUserItemResp adminGetUserItemResp = new com.obsarix.proto.AdminGetUserItemResp();
                            ProtoBuf.ProtoReader.NoteObject((object) adminGetUserItemResp, reader);
                            obj = adminGetUserItemResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminGetUserItemResp adminGetUserItemResp = new com.obsarix.proto.AdminGetUserItemResp();
                ProtoBuf.ProtoReader.NoteObject((object) adminGetUserItemResp, reader);
                return adminGetUserItemResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminLoginReq, with no known fields to emit.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminLoginReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminLoginReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminLoginReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminLoginReq; even an empty body produces an instance, made in the block after
        /// the loop.
        /// </summary>
        private static com.obsarix.proto.AdminLoginReq Read(com.obsarix.proto.AdminLoginReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminLoginReq adminLoginReq = new com.obsarix.proto.AdminLoginReq();
                            ProtoBuf.ProtoReader.NoteObject((object) adminLoginReq, reader);
                            obj = adminLoginReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminLoginReq adminLoginReq = new com.obsarix.proto.AdminLoginReq();
                ProtoBuf.ProtoReader.NoteObject((object) adminLoginReq, reader);
                return adminLoginReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminLoginResp: the type check, then extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminLoginResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminLoginResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminLoginResp), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminLoginResp; content of any wire type, such as a string in field 2, is kept
        /// whole as extension data.
        /// </summary>
        private static com.obsarix.proto.AdminLoginResp Read(com.obsarix.proto.AdminLoginResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminLoginResp adminLoginResp = new com.obsarix.proto.AdminLoginResp();
                            ProtoBuf.ProtoReader.NoteObject((object) adminLoginResp, reader);
                            obj = adminLoginResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminLoginResp adminLoginResp = new com.obsarix.proto.AdminLoginResp();
                ProtoBuf.ProtoReader.NoteObject((object) adminLoginResp, reader);
                return adminLoginResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes AdminUserInfoMsg, which maps no field to a member, so only stored extension data
        /// is written.
        /// </summary>
        private static void Write(com.obsarix.proto.AdminUserInfoMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.AdminUserInfoMsg)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.AdminUserInfoMsg), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads AdminUserInfoMsg with the same default-only loop as the other memberless messages
        /// here.
        /// </summary>
        private static com.obsarix.proto.AdminUserInfoMsg Read(com.obsarix.proto.AdminUserInfoMsg obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.AdminUserInfoMsg adminUserInfoMsg = new com.obsarix.proto.AdminUserInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject((object) adminUserInfoMsg, reader);
                            obj = adminUserInfoMsg;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.AdminUserInfoMsg adminUserInfoMsg = new com.obsarix.proto.AdminUserInfoMsg();
                ProtoBuf.ProtoReader.NoteObject((object) adminUserInfoMsg, reader);
                return adminUserInfoMsg;
            }
            return obj;
        }

        /// <summary>
        /// Writes BaseInfoReq, which MainServer.GetBaseInfo sends as a new instance: no fields and
        /// no stored extension data, so the protobuf body is zero bytes long.
        /// </summary>
        private static void Write(com.obsarix.proto.BaseInfoReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.BaseInfoReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.BaseInfoReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads BaseInfoReq; any field that arrives goes to extension data.
        /// </summary>
        private static com.obsarix.proto.BaseInfoReq Read(com.obsarix.proto.BaseInfoReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.BaseInfoReq baseInfoReq = new com.obsarix.proto.BaseInfoReq();
                            ProtoBuf.ProtoReader.NoteObject((object) baseInfoReq, reader);
                            obj = baseInfoReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.BaseInfoReq baseInfoReq = new com.obsarix.proto.BaseInfoReq();
                ProtoBuf.ProtoReader.NoteObject((object) baseInfoReq, reader);
                return baseInfoReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes NodeInfo: nodeId, childType, life, hidedaoju and nodeType as fields 1 to 5, each
        /// written even when 0, so an all-zero node still takes ten bytes: 08 00 10 00 18 00 20 00
        /// 28 00.
        /// </summary>
        private static void Write(com.obsarix.proto.NodeInfo obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.NodeInfo)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.NodeInfo), obj.GetType());
            int num1 = obj.nodeId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            int num2 = obj.childType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            int num3 = obj.life;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            int num4 = obj.hidedaoju;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            int num5 = obj.nodeType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            // Field 5 with wire type 0 has header 0x28; field numbers up to 15 fit in a one-byte
            // header.
            ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads NodeInfo: fields 1 to 5 map to the five int members in the same order the writer
        /// uses.
        /// </summary>
        private static com.obsarix.proto.NodeInfo Read(com.obsarix.proto.NodeInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                            obj = nodeInfo;
                        }
                        int num1 = reader.ReadInt32();
                        obj.nodeId = num1;
                        continue;
                    case 2:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                            obj = nodeInfo;
                        }
                        int num2 = reader.ReadInt32();
                        obj.childType = num2;
                        continue;
                    case 3:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                            obj = nodeInfo;
                        }
                        int num3 = reader.ReadInt32();
                        obj.life = num3;
                        continue;
                    case 4:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                            obj = nodeInfo;
                        }
                        int num4 = reader.ReadInt32();
                        obj.hidedaoju = num4;
                        continue;
                    case 5:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                            obj = nodeInfo;
                        }
                        int num5 = reader.ReadInt32();
                        // A message carrying only 28 02 sets nodeType to 2 and leaves the other
                        // four members at their defaults.
                        obj.nodeType = num5;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                            obj = nodeInfo;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            // With no field at all the result is a NodeInfo with every member at its default.
            if ((object) obj == null)
            {
                com.obsarix.proto.NodeInfo nodeInfo = new com.obsarix.proto.NodeInfo();
                ProtoBuf.ProtoReader.NoteObject((object) nodeInfo, reader);
                return nodeInfo;
            }
            return obj;
        }

        /// <summary>
        /// Writes PvpOpenFlagReq, which MainServer.checkPvpTime sends new, so its body is zero
        /// bytes.
        /// </summary>
        private static void Write(com.obsarix.proto.PvpOpenFlagReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.PvpOpenFlagReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.PvpOpenFlagReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads PvpOpenFlagReq; all fields go to extension data.
        /// </summary>
        private static com.obsarix.proto.PvpOpenFlagReq Read(com.obsarix.proto.PvpOpenFlagReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.PvpOpenFlagReq pvpOpenFlagReq = new com.obsarix.proto.PvpOpenFlagReq();
                            ProtoBuf.ProtoReader.NoteObject((object) pvpOpenFlagReq, reader);
                            obj = pvpOpenFlagReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.PvpOpenFlagReq pvpOpenFlagReq = new com.obsarix.proto.PvpOpenFlagReq();
                ProtoBuf.ProtoReader.NoteObject((object) pvpOpenFlagReq, reader);
                return pvpOpenFlagReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes PvpOpenFlagResp: flag as field 1, always, so flag 1 is the bytes 08 01.
        /// </summary>
        private static void Write(com.obsarix.proto.PvpOpenFlagResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.PvpOpenFlagResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.PvpOpenFlagResp), obj.GetType());
            int num1 = obj.flag;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads PvpOpenFlagResp, the class MainServer decodes PVPOPENFLAG replies into; field 1
        /// sets flag.
        /// </summary>
        private static com.obsarix.proto.PvpOpenFlagResp Read(com.obsarix.proto.PvpOpenFlagResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.PvpOpenFlagResp pvpOpenFlagResp = new com.obsarix.proto.PvpOpenFlagResp();
                            ProtoBuf.ProtoReader.NoteObject((object) pvpOpenFlagResp, reader);
                            obj = pvpOpenFlagResp;
                        }
                        int num1 = reader.ReadInt32();
                        // A reply without field 1 leaves flag at the default of the new instance.
                        obj.flag = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.PvpOpenFlagResp pvpOpenFlagResp = new com.obsarix.proto.PvpOpenFlagResp();
                            ProtoBuf.ProtoReader.NoteObject((object) pvpOpenFlagResp, reader);
                            obj = pvpOpenFlagResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.PvpOpenFlagResp pvpOpenFlagResp = new com.obsarix.proto.PvpOpenFlagResp();
                ProtoBuf.ProtoReader.NoteObject((object) pvpOpenFlagResp, reader);
                return pvpOpenFlagResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes RemoveFriendReq, sent by MainServer.removeFriend: fid as field 1, laid out byte
        /// for byte like AddFriendReq.
        /// </summary>
        private static void Write(com.obsarix.proto.RemoveFriendReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.RemoveFriendReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.RemoveFriendReq), obj.GetType());
            int num1 = obj.fid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads RemoveFriendReq: field 1 into fid, a later duplicate overwriting an earlier one.
        /// </summary>
        private static com.obsarix.proto.RemoveFriendReq Read(com.obsarix.proto.RemoveFriendReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveFriendReq removeFriendReq = new com.obsarix.proto.RemoveFriendReq();
                            ProtoBuf.ProtoReader.NoteObject((object) removeFriendReq, reader);
                            obj = removeFriendReq;
                        }
                        int num1 = reader.ReadInt32();
                        obj.fid = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveFriendReq removeFriendReq = new com.obsarix.proto.RemoveFriendReq();
                            ProtoBuf.ProtoReader.NoteObject((object) removeFriendReq, reader);
                            obj = removeFriendReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.RemoveFriendReq removeFriendReq = new com.obsarix.proto.RemoveFriendReq();
                ProtoBuf.ProtoReader.NoteObject((object) removeFriendReq, reader);
                return removeFriendReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes RemoveFriendResp, the class for DEL_FRIEND replies: ErrNO as field 1, always
        /// present.
        /// </summary>
        private static void Write(com.obsarix.proto.RemoveFriendResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.RemoveFriendResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.RemoveFriendResp), obj.GetType());
            int num1 = obj.ErrNO;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads RemoveFriendResp; the layout matches AddFriendResp, a single int in field 1, so
        /// the same bytes decode the same way in either.
        /// </summary>
        private static com.obsarix.proto.RemoveFriendResp Read(com.obsarix.proto.RemoveFriendResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveFriendResp removeFriendResp = new com.obsarix.proto.RemoveFriendResp();
                            ProtoBuf.ProtoReader.NoteObject((object) removeFriendResp, reader);
                            obj = removeFriendResp;
                        }
                        int num1 = reader.ReadInt32();
                        obj.ErrNO = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveFriendResp removeFriendResp = new com.obsarix.proto.RemoveFriendResp();
                            ProtoBuf.ProtoReader.NoteObject((object) removeFriendResp, reader);
                            obj = removeFriendResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.RemoveFriendResp removeFriendResp = new com.obsarix.proto.RemoveFriendResp();
                ProtoBuf.ProtoReader.NoteObject((object) removeFriendResp, reader);
                return removeFriendResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes RemoveTeamReq, which has no known fields, like BaseInfoReq.
        /// </summary>
        private static void Write(com.obsarix.proto.RemoveTeamReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.RemoveTeamReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.RemoveTeamReq), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads RemoveTeamReq; every field is kept as extension data.
        /// </summary>
        private static com.obsarix.proto.RemoveTeamReq Read(com.obsarix.proto.RemoveTeamReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveTeamReq removeTeamReq = new com.obsarix.proto.RemoveTeamReq();
                            ProtoBuf.ProtoReader.NoteObject((object) removeTeamReq, reader);
                            obj = removeTeamReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.RemoveTeamReq removeTeamReq = new com.obsarix.proto.RemoveTeamReq();
                ProtoBuf.ProtoReader.NoteObject((object) removeTeamReq, reader);
                return removeTeamReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes RemoveTeamResp, the class for REMOVE_TEAM replies: ErrNO as field 1, so an ErrNO
        /// of -1 goes out as 08 followed by nine FF bytes and 01.
        /// </summary>
        private static void Write(com.obsarix.proto.RemoveTeamResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.RemoveTeamResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.RemoveTeamResp), obj.GetType());
            int num1 = obj.ErrNO;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads RemoveTeamResp: field 1 into ErrNO, and fields it does not know are kept rather
        /// than lost.
        /// </summary>
        private static com.obsarix.proto.RemoveTeamResp Read(com.obsarix.proto.RemoveTeamResp obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveTeamResp removeTeamResp = new com.obsarix.proto.RemoveTeamResp();
                            ProtoBuf.ProtoReader.NoteObject((object) removeTeamResp, reader);
                            obj = removeTeamResp;
                        }
                        int num1 = reader.ReadInt32();
                        obj.ErrNO = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RemoveTeamResp removeTeamResp = new com.obsarix.proto.RemoveTeamResp();
                            ProtoBuf.ProtoReader.NoteObject((object) removeTeamResp, reader);
                            obj = removeTeamResp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.RemoveTeamResp removeTeamResp = new com.obsarix.proto.RemoveTeamResp();
                ProtoBuf.ProtoReader.NoteObject((object) removeTeamResp, reader);
                return removeTeamResp;
            }
            return obj;
        }

        /// <summary>
        /// Writes ResultInfo: name as string field 1 only when it is not null, then kill, del and
        /// arm as varint fields 2 to 4, always. Name "ab" with all three counts at 0 gives 0A 02 61
        /// 62 10 00 18 00 20 00; an empty name still goes out, as 0A 00.
        /// </summary>
        private static void Write(com.obsarix.proto.ResultInfo obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.ResultInfo)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.ResultInfo), obj.GetType());
            string str1 = obj.name;
            if (str1 != null)
            {
                // Wire type String is length-delimited: header 0x0A is followed by the UTF-8 byte
                // count and then the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str1, writer);
            }
            int num2 = obj.kill;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            int num3 = obj.del;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            int num4 = obj.arm;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads ResultInfo: field 1 into name and fields 2 to 4 into kill, del and arm.
        /// </summary>
        private static com.obsarix.proto.ResultInfo Read(com.obsarix.proto.ResultInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.ResultInfo resultInfo = new com.obsarix.proto.ResultInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) resultInfo, reader);
                            obj = resultInfo;
                        }
                        string str1 = reader.ReadString();
                        // A null string leaves the current name in place, which matters when
                        // reading into an existing obj.
                        if (str1 != null)
                            obj.name = str1;
                        continue;
                    case 2:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.ResultInfo resultInfo = new com.obsarix.proto.ResultInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) resultInfo, reader);
                            obj = resultInfo;
                        }
                        int num2 = reader.ReadInt32();
                        obj.kill = num2;
                        continue;
                    case 3:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.ResultInfo resultInfo = new com.obsarix.proto.ResultInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) resultInfo, reader);
                            obj = resultInfo;
                        }
                        int num3 = reader.ReadInt32();
                        obj.del = num3;
                        continue;
                    case 4:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.ResultInfo resultInfo = new com.obsarix.proto.ResultInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) resultInfo, reader);
                            obj = resultInfo;
                        }
                        int num4 = reader.ReadInt32();
                        obj.arm = num4;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.ResultInfo resultInfo = new com.obsarix.proto.ResultInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) resultInfo, reader);
                            obj = resultInfo;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.ResultInfo resultInfo = new com.obsarix.proto.ResultInfo();
                ProtoBuf.ProtoReader.NoteObject((object) resultInfo, reader);
                return resultInfo;
            }
            return obj;
        }

        /// <summary>
        /// Writes RoleInfoReq, sent by MainServer.getRoleInfo: rid as a 64-bit varint in field 1,
        /// always, so rid 1 is 08 01 and a large id takes up to ten bytes after the header.
        /// </summary>
        private static void Write(com.obsarix.proto.RoleInfoReq obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.RoleInfoReq)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.RoleInfoReq), obj.GetType());
            long num1 = obj.rid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads RoleInfoReq; field 1 is read with ReadInt64 to match the long rid.
        /// </summary>
        private static com.obsarix.proto.RoleInfoReq Read(com.obsarix.proto.RoleInfoReq obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RoleInfoReq roleInfoReq = new com.obsarix.proto.RoleInfoReq();
                            ProtoBuf.ProtoReader.NoteObject((object) roleInfoReq, reader);
                            obj = roleInfoReq;
                        }
                        long num1 = reader.ReadInt64();
                        obj.rid = num1;
                        continue;
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.RoleInfoReq roleInfoReq = new com.obsarix.proto.RoleInfoReq();
                            ProtoBuf.ProtoReader.NoteObject((object) roleInfoReq, reader);
                            obj = roleInfoReq;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            if ((object) obj == null)
            {
                com.obsarix.proto.RoleInfoReq roleInfoReq = new com.obsarix.proto.RoleInfoReq();
                ProtoBuf.ProtoReader.NoteObject((object) roleInfoReq, reader);
                return roleInfoReq;
            }
            return obj;
        }

        /// <summary>
        /// Writes RoleInfoResp, the class for GET_ROLE replies: ErrNO always goes as field 1, while
        /// fields 2 to 28 are written only when non-zero. ErrNO 0 with arm 2 and everything else 0
        /// therefore gives just 08 00 18 02.
        /// </summary>
        private static void Write(com.obsarix.proto.RoleInfoResp obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object) obj.GetType() != typeof (com.obsarix.proto.RoleInfoResp)) ThrowUnexpectedSubtype(typeof (com.obsarix.proto.RoleInfoResp), obj.GetType());
            int num1 = obj.ErrNO;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            int num2 = obj.rank_of;
            // From here on a member equal to 0 adds no bytes, unlike ErrNO, so on the wire 0 and
            // absent look the same for these fields.
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            int num3 = obj.arm;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }
            int num4 = obj.ranking;
            if (num4 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            }
            // create_time and war_time are longs, written with WriteInt64 as fields 5 and 6.
            long num5 = obj.create_time;
            if (num5 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(num5, writer);
            }
            long num6 = obj.war_time;
            if (num6 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(num6, writer);
            }
            int num7 = obj.war_number;
            if (num7 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            int num8 = obj.win_number;
            if (num8 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
            }
            int num9 = obj.defeat_number;
            if (num9 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
            }
            int num10 = obj.optimal_war;
            if (num10 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
            }
            int num11 = obj.good_mode;
            if (num11 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
            }
            int num12 = obj.good_soldiers;
            if (num12 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
            }
            int num13 = obj.arm1_kill;
            if (num13 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
            }
            int num14 = obj.arm1_death;
            if (num14 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
            }
            int num15 = obj.arm2_kill;
            if (num15 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
            }
            // From field 16 on the header takes two bytes: field 16 as a varint is 80 01, and
            // field 28 is E0 01.
            int num16 = obj.arm2_death;
            if (num16 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num16, writer);
            }
            int num17 = obj.arm3_kill;
            if (num17 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
            }
            int num18 = obj.arm3_death;
            if (num18 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num18, writer);
            }
            int num19 = obj.arm4_kill;
            if (num19 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num19, writer);
            }
            int num20 = obj.arm4_death;
            if (num20 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num20, writer);
            }
            int num21 = obj.arm5_kill;
            if (num21 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num21, writer);
            }
            int num22 = obj.arm5_death;
            if (num22 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num22, writer);
            }
            int num23 = obj.capture_the_flag;
            if (num23 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num23, writer);
            }
            int num24 = obj.blasting;
            if (num24 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num24, writer);
            }
            int num25 = obj.supply;
            if (num25 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num25, writer);
            }
            int num26 = obj.fight1;
            if (num26 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num26, writer);
            }
            // figth2 is field 27, between fight1 at 26 and fight3 at 28.
            int num27 = obj.figth2;
            if (num27 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num27, writer);
            }
            int num28 = obj.fight3;
            if (num28 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num28, writer);
            }
            // Extension data comes last, after field 28.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads MsgInfo, the entry type GameServer posts one event for: field 1 is the int type,
        /// and fields 2 to 42 each hold one nested message read by its own Read overload. Each
        /// nested field is bounded by StartSubItem and EndSubItem so the inner loop stops at the
        /// end of that field rather than running into the outer message.
        /// </summary>
        private static com.obsarix.proto.MsgInfo Read(com.obsarix.proto.MsgInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // Field 1, header 08, is the only plain value here; a repeated field 1
                    // overwrites type.
                    case 1:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        int num1 = reader.ReadInt32();
                        obj.type = num1;
                        continue;
                    // Field 2, header 12, holds posMsgData, a SetPosMsg.
                    case 2:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        // The current child is passed in, so a second field 2 merges into the same
                        // SetPosMsg instead of replacing it.
                        com.obsarix.proto.SetPosMsg posMsgData = obj.posMsgData;
                        // StartSubItem limits the nested Read to this field's length, and
                        // EndSubItem returns the reader to the outer message.
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.SetPosMsg setPosMsg = Read(posMsgData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        // The child is stored only when the nested Read gives a non-null result;
                        // otherwise the earlier member stays.
                        if (setPosMsg != null)
                            obj.posMsgData = setPosMsg;
                        continue;
                    // Field 3, header 1A, holds startPosMsgData, a SetStartPosMsg, read and merged
                    // the same way.
                    case 3:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.SetStartPosMsg startPosMsgData = obj.startPosMsgData;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.SetStartPosMsg setStartPosMsg = Read(startPosMsgData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                        if (setStartPosMsg != null)
                            obj.startPosMsgData = setStartPosMsg;
                        continue;
                    // Field 4, header 22, holds setDaojuData, a SetDaojuMsg.
                    case 4:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.SetDaojuMsg setDaojuData = obj.setDaojuData;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.SetDaojuMsg setDaojuMsg = Read(setDaojuData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                        if (setDaojuMsg != null)
                            obj.setDaojuData = setDaojuMsg;
                        continue;
                    // Field 5, header 2A, holds setBombData, a SetBombMsg.
                    case 5:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.SetBombMsg setBombData = obj.setBombData;
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.SetBombMsg setBombMsg = Read(setBombData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token5, reader);
                        if (setBombMsg != null)
                            obj.setBombData = setBombMsg;
                        continue;
                    // Field 6, header 32, holds userExitData, a UserExitMsg.
                    case 6:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.UserExitMsg userExitData = obj.userExitData;
                        ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.UserExitMsg userExitMsg = Read(userExitData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token6, reader);
                        if (userExitMsg != null)
                            obj.userExitData = userExitMsg;
                        continue;
                    // Field 7, header 3A, holds userEnterData, a UserEnterMsg.
                    case 7:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.UserEnterMsg userEnterData = obj.userEnterData;
                        ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.UserEnterMsg userEnterMsg = Read(userEnterData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token7, reader);
                        if (userEnterMsg != null)
                            obj.userEnterData = userEnterMsg;
                        continue;
                    // Field 8, header 42, holds errorPosData, an ErrorPosMsg.
                    case 8:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.ErrorPosMsg errorPosData = obj.errorPosData;
                        ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.ErrorPosMsg errorPosMsg = Read(errorPosData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token8, reader);
                        if (errorPosMsg != null)
                            obj.errorPosData = errorPosMsg;
                        continue;
                    // Field 9, header 4A, holds errorDaojuData, an ErrorDaojuMsg.
                    case 9:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.ErrorDaojuMsg errorDaojuData = obj.errorDaojuData;
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.ErrorDaojuMsg errorDaojuMsg = Read(errorDaojuData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token9, reader);
                        if (errorDaojuMsg != null)
                            obj.errorDaojuData = errorDaojuMsg;
                        continue;
                    // Field 10, header 52, holds errorBombData, an ErrorBombMsg.
                    case 10:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.ErrorBombMsg errorBombData = obj.errorBombData;
                        ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.ErrorBombMsg errorBombMsg = Read(errorBombData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token10, reader);
                        if (errorBombMsg != null)
                            obj.errorBombData = errorBombMsg;
                        continue;
                    // Field 11, header 5A, holds successDaojuData, a SuccessDaojuMsg.
                    case 11:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.SuccessDaojuMsg successDaojuData = obj.successDaojuData;
                        ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.SuccessDaojuMsg successDaojuMsg = Read(successDaojuData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token11, reader);
                        if (successDaojuMsg != null)
                            obj.successDaojuData = successDaojuMsg;
                        continue;
                    // Field 12, header 62, holds delDaojuData, a DelDaojuMsg.
                    case 12:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DelDaojuMsg delDaojuData = obj.delDaojuData;
                        ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DelDaojuMsg delDaojuMsg = Read(delDaojuData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token12, reader);
                        if (delDaojuMsg != null)
                            obj.delDaojuData = delDaojuMsg;
                        continue;
                    // Field 13, header 6A, holds delBombData, a DelBombMsg.
                    case 13:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DelBombMsg delBombData = obj.delBombData;
                        ProtoBuf.SubItemToken token13 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DelBombMsg delBombMsg = Read(delBombData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token13, reader);
                        if (delBombMsg != null)
                            obj.delBombData = delBombMsg;
                        continue;
                    // Field 14, header 72, holds userStateData, a UserStateMsg.
                    case 14:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.UserStateMsg userStateData = obj.userStateData;
                        ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.UserStateMsg userStateMsg = Read(userStateData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token14, reader);
                        if (userStateMsg != null)
                            obj.userStateData = userStateMsg;
                        continue;
                    // Field 15, header 7A, holds userValueData, a UserValueMsg; it is the last
                    // field with a one-byte header.
                    case 15:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.UserValueMsg userValueData = obj.userValueData;
                        ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.UserValueMsg userValueMsg = Read(userValueData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token15, reader);
                        if (userValueMsg != null)
                            obj.userValueData = userValueMsg;
                        continue;
                    // Field 16, header 82 01, holds userDelData, a UserDelMsg; from here every
                    // header is two bytes.
                    case 16:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.UserDelMsg userDelData = obj.userDelData;
                        ProtoBuf.SubItemToken token16 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.UserDelMsg userDelMsg = Read(userDelData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token16, reader);
                        if (userDelMsg != null)
                            obj.userDelData = userDelMsg;
                        continue;
                    // Field 17, header 8A 01, holds delNodeData, a DelNodeMsg.
                    case 17:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DelNodeMsg delNodeData = obj.delNodeData;
                        ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DelNodeMsg delNodeMsg = Read(delNodeData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token17, reader);
                        if (delNodeMsg != null)
                            obj.delNodeData = delNodeMsg;
                        continue;
                    // Field 18, header 92 01, holds gameResultData, a GameResultMsg.
                    case 18:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.GameResultMsg gameResultData = obj.gameResultData;
                        ProtoBuf.SubItemToken token18 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.GameResultMsg gameResultMsg = Read(gameResultData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token18, reader);
                        if (gameResultMsg != null)
                            obj.gameResultData = gameResultMsg;
                        continue;
                    // Field 19, header 9A 01, holds addZhuanTou, a DaojuAddZhuanTouRespMsg; fields
                    // 19 to 42 hold one tool reply each.
                    case 19:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddZhuanTouRespMsg addZhuanTou = obj.addZhuanTou;
                        ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddZhuanTouRespMsg daojuAddZhuanTouRespMsg = Read(addZhuanTou, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token19, reader);
                        if (daojuAddZhuanTouRespMsg != null)
                            obj.addZhuanTou = daojuAddZhuanTouRespMsg;
                        continue;
                    // Field 20, header A2 01, holds useZhuanTou, a DaojuUseZhuanTouRespMsg, named
                    // after the request GameServer.useZhuanTou sends.
                    case 20:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseZhuanTouRespMsg useZhuanTou = obj.useZhuanTou;
                        ProtoBuf.SubItemToken token20 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseZhuanTouRespMsg daojuUseZhuanTouRespMsg = Read(useZhuanTou, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token20, reader);
                        if (daojuUseZhuanTouRespMsg != null)
                            obj.useZhuanTou = daojuUseZhuanTouRespMsg;
                        continue;
                    // Field 21, header AA 01, holds addBaohu, a DaojuAddBaohuRespMsg.
                    case 21:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddBaohuRespMsg addBaohu = obj.addBaohu;
                        ProtoBuf.SubItemToken token21 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddBaohuRespMsg daojuAddBaohuRespMsg = Read(addBaohu, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token21, reader);
                        if (daojuAddBaohuRespMsg != null)
                            obj.addBaohu = daojuAddBaohuRespMsg;
                        continue;
                    // Field 22, header B2 01, holds useBaohu, a DaojuUseBaohuRespMsg.
                    case 22:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseBaohuRespMsg useBaohu = obj.useBaohu;
                        ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseBaohuRespMsg daojuUseBaohuRespMsg = Read(useBaohu, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token22, reader);
                        if (daojuUseBaohuRespMsg != null)
                            obj.useBaohu = daojuUseBaohuRespMsg;
                        continue;
                    // Field 23, header BA 01, holds addLuZhuang, a DaojuAddLuZhangRespMsg.
                    case 23:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddLuZhangRespMsg addLuZhuang = obj.addLuZhuang;
                        ProtoBuf.SubItemToken token23 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddLuZhangRespMsg daojuAddLuZhangRespMsg = Read(addLuZhuang, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token23, reader);
                        if (daojuAddLuZhangRespMsg != null)
                            obj.addLuZhuang = daojuAddLuZhangRespMsg;
                        continue;
                    // Field 24, header C2 01, holds useLuZhuang, a DaojuUseLuZhangRespMsg.
                    case 24:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseLuZhangRespMsg useLuZhuang = obj.useLuZhuang;
                        ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseLuZhangRespMsg daojuUseLuZhangRespMsg = Read(useLuZhuang, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token24, reader);
                        if (daojuUseLuZhangRespMsg != null)
                            obj.useLuZhuang = daojuUseLuZhangRespMsg;
                        continue;
                    // Field 25, header CA 01, holds usechaiDan, a DaojuUseChaiDanRespMsg.
                    case 25:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseChaiDanRespMsg usechaiDan = obj.usechaiDan;
                        ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseChaiDanRespMsg daojuUseChaiDanRespMsg = Read(usechaiDan, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token25, reader);
                        if (daojuUseChaiDanRespMsg != null)
                            obj.usechaiDan = daojuUseChaiDanRespMsg;
                        continue;
                    // Field 26, header D2 01, holds useBanana, a DaojuUseBananaRespMsg.
                    case 26:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseBananaRespMsg useBanana = obj.useBanana;
                        ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseBananaRespMsg daojuUseBananaRespMsg = Read(useBanana, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token26, reader);
                        if (daojuUseBananaRespMsg != null)
                            obj.useBanana = daojuUseBananaRespMsg;
                        continue;
                    // Field 27, header DA 01, holds useWatermelon, a DaojuUseWatermelonRespMsg.
                    case 27:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseWatermelonRespMsg useWatermelon = obj.useWatermelon;
                        ProtoBuf.SubItemToken token27 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseWatermelonRespMsg daojuUseWatermelonRespMsg = Read(useWatermelon, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token27, reader);
                        if (daojuUseWatermelonRespMsg != null)
                            obj.useWatermelon = daojuUseWatermelonRespMsg;
                        continue;
                    // Field 28, header E2 01, holds useBianxing, a DaojuUseBianxingRespMsg.
                    case 28:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseBianxingRespMsg useBianxing = obj.useBianxing;
                        ProtoBuf.SubItemToken token28 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseBianxingRespMsg daojuUseBianxingRespMsg = Read(useBianxing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token28, reader);
                        if (daojuUseBianxingRespMsg != null)
                            obj.useBianxing = daojuUseBianxingRespMsg;
                        continue;
                    // Field 29, header EA 01, holds addYinBaoQi, a DaojuAddYinBaoQiRespMsg.
                    case 29:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddYinBaoQiRespMsg addYinBaoQi = obj.addYinBaoQi;
                        ProtoBuf.SubItemToken token29 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddYinBaoQiRespMsg daojuAddYinBaoQiRespMsg = Read(addYinBaoQi, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token29, reader);
                        if (daojuAddYinBaoQiRespMsg != null)
                            obj.addYinBaoQi = daojuAddYinBaoQiRespMsg;
                        continue;
                    // Field 30, header F2 01, holds useYinBaoQi, a DaojuUseYinBaoQiRespMsg.
                    case 30:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseYinBaoQiRespMsg useYinBaoQi = obj.useYinBaoQi;
                        ProtoBuf.SubItemToken token30 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseYinBaoQiRespMsg daojuUseYinBaoQiRespMsg = Read(useYinBaoQi, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token30, reader);
                        if (daojuUseYinBaoQiRespMsg != null)
                            obj.useYinBaoQi = daojuUseYinBaoQiRespMsg;
                        continue;
                    // Field 31, header FA 01, holds addPower, a DaojuAddPowerRespMsg.
                    case 31:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddPowerRespMsg addPower = obj.addPower;
                        ProtoBuf.SubItemToken token31 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddPowerRespMsg daojuAddPowerRespMsg = Read(addPower, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token31, reader);
                        if (daojuAddPowerRespMsg != null)
                            obj.addPower = daojuAddPowerRespMsg;
                        continue;
                    // Field 32, header 82 02 (258 as a varint), holds addTanTiaoXie, a
                    // DaojuAddTanTiaoXieRespMsg.
                    case 32:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddTanTiaoXieRespMsg addTanTiaoXie = obj.addTanTiaoXie;
                        ProtoBuf.SubItemToken token32 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddTanTiaoXieRespMsg daojuAddTanTiaoXieRespMsg = Read(addTanTiaoXie, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token32, reader);
                        if (daojuAddTanTiaoXieRespMsg != null)
                            obj.addTanTiaoXie = daojuAddTanTiaoXieRespMsg;
                        continue;
                    // Field 33, header 8A 02, holds addBombNum, a DaojuAddBombNumRespMsg.
                    case 33:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddBombNumRespMsg addBombNum = obj.addBombNum;
                        ProtoBuf.SubItemToken token33 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddBombNumRespMsg daojuAddBombNumRespMsg = Read(addBombNum, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token33, reader);
                        if (daojuAddBombNumRespMsg != null)
                            obj.addBombNum = daojuAddBombNumRespMsg;
                        continue;
                    // Field 34, header 92 02, holds useTanTiaoXie, a DaojuUseTanTiaoXieRespMsg.
                    case 34:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuUseTanTiaoXieRespMsg useTanTiaoXie = obj.useTanTiaoXie;
                        ProtoBuf.SubItemToken token34 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuUseTanTiaoXieRespMsg daojuUseTanTiaoXieRespMsg = Read(useTanTiaoXie, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token34, reader);
                        if (daojuUseTanTiaoXieRespMsg != null)
                            obj.useTanTiaoXie = daojuUseTanTiaoXieRespMsg;
                        continue;
                    // Field 35, header 9A 02, holds addFeiXingXie, a DaojuAddFeiXingXieRespMsg.
                    case 35:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddFeiXingXieRespMsg addFeiXingXie = obj.addFeiXingXie;
                        ProtoBuf.SubItemToken token35 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddFeiXingXieRespMsg daojuAddFeiXingXieRespMsg = Read(addFeiXingXie, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token35, reader);
                        if (daojuAddFeiXingXieRespMsg != null)
                            obj.addFeiXingXie = daojuAddFeiXingXieRespMsg;
                        continue;
                    // Field 36, header A2 02, holds addHuaLunXie, a DaojuAddHuaLunXieRespMsg.
                    case 36:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddHuaLunXieRespMsg addHuaLunXie = obj.addHuaLunXie;
                        ProtoBuf.SubItemToken token36 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddHuaLunXieRespMsg daojuAddHuaLunXieRespMsg = Read(addHuaLunXie, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token36, reader);
                        if (daojuAddHuaLunXieRespMsg != null)
                            obj.addHuaLunXie = daojuAddHuaLunXieRespMsg;
                        continue;
                    // Field 37, header AA 02, holds addJiXieBi, a DaojuAddJiXieBiRespMsg.
                    case 37:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddJiXieBiRespMsg addJiXieBi = obj.addJiXieBi;
                        ProtoBuf.SubItemToken token37 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddJiXieBiRespMsg daojuAddJiXieBiRespMsg = Read(addJiXieBi, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token37, reader);
                        if (daojuAddJiXieBiRespMsg != null)
                            obj.addJiXieBi = daojuAddJiXieBiRespMsg;
                        continue;
                    // Field 38, header B2 02, holds delBaohu, a DaojuDelBaohuRespMsg.
                    case 38:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuDelBaohuRespMsg delBaohu = obj.delBaohu;
                        ProtoBuf.SubItemToken token38 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuDelBaohuRespMsg daojuDelBaohuRespMsg = Read(delBaohu, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token38, reader);
                        if (daojuDelBaohuRespMsg != null)
                            obj.delBaohu = daojuDelBaohuRespMsg;
                        continue;
                    // Field 39, header BA 02, holds addBanana, a DaojuAddBananaRespMsg.
                    case 39:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddBananaRespMsg addBanana = obj.addBanana;
                        ProtoBuf.SubItemToken token39 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddBananaRespMsg daojuAddBananaRespMsg = Read(addBanana, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token39, reader);
                        if (daojuAddBananaRespMsg != null)
                            obj.addBanana = daojuAddBananaRespMsg;
                        continue;
                    // Field 40, header C2 02, holds addWatermelon, a DaojuAddWatermelonRespMsg.
                    case 40:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddWatermelonRespMsg addWatermelon = obj.addWatermelon;
                        ProtoBuf.SubItemToken token40 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddWatermelonRespMsg daojuAddWatermelonRespMsg = Read(addWatermelon, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token40, reader);
                        if (daojuAddWatermelonRespMsg != null)
                            obj.addWatermelon = daojuAddWatermelonRespMsg;
                        continue;
                    // Field 41, header CA 02, holds addQi, a SetQiRespMsg.
                    case 41:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.SetQiRespMsg addQi = obj.addQi;
                        ProtoBuf.SubItemToken token41 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.SetQiRespMsg setQiRespMsg = Read(addQi, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token41, reader);
                        if (setQiRespMsg != null)
                            obj.addQi = setQiRespMsg;
                        continue;
                    // Field 42, header D2 02, holds addSupplyBag, a DaojuAddSupplyBagRespMsg, the
                    // highest field number this reader maps.
                    case 42:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        com.obsarix.proto.DaojuAddSupplyBagRespMsg addSupplyBag = obj.addSupplyBag;
                        ProtoBuf.SubItemToken token42 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.DaojuAddSupplyBagRespMsg daojuAddSupplyBagRespMsg = Read(addSupplyBag, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token42, reader);
                        if (daojuAddSupplyBagRespMsg != null)
                            obj.addSupplyBag = daojuAddSupplyBagRespMsg;
                        continue;
                    // Field 43 and above, or 0 to 42 numbers not listed, are kept as extension
                    // data on the MsgInfo.
                    default:
                        if ((object) obj == null)
                        {
                            com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                            ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                            obj = msgInfo;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        continue;
                }
            }
            // An empty entry still yields a MsgInfo with type at its default and every nested
            // member unset.
            if ((object) obj == null)
            {
                com.obsarix.proto.MsgInfo msgInfo = new com.obsarix.proto.MsgInfo();
                ProtoBuf.ProtoReader.NoteObject((object) msgInfo, reader);
                return msgInfo;
            }
            return obj;
        }
    }
}
