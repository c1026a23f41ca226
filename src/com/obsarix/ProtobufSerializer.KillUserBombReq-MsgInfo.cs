/*
 * Hand-written protobuf-net serialization for several message types, as static Write and Read
 * overloads on a TypeModel subclass. Each Write first rejects subclasses. It then emits every
 * known field as a field header followed by its value, in ascending field-number order, and
 * finally replays any unknown fields the instance carries as extension data. Each Read walks field
 * headers until the reader reports none left, creating the target lazily, assigning recognised
 * fields and storing the rest as extension data so a later Write re-emits them. MsgInfo's Write
 * nests optional child messages by calling the matching Write overload inside a length-delimited
 * sub-item.
 */
namespace com.obsarix {
    
    /// <summary>Class for type 'com.obsarix.ProtobufSerializer'.</summary>
    sealed public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Encodes a KillUserBombReq as one varint field plus any preserved unknown fields. obj
        /// must not be null, because GetType is called on it before anything is written.
        /// </summary>
        private static void Write(com.obsarix.proto.KillUserBombReq obj, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived instance would compile against this
            // parameter, but ThrowUnexpectedSubtype throws for it, so subclasses cannot be
            // serialized through this overload.
            if (obj.GetType() != typeof(com.obsarix.proto.KillUserBombReq)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.KillUserBombReq), obj.GetType());
            }
            
            int local0 = obj.pos;
            // pos is written even when it is 0, so the field is always present on the wire. For
            // pos = 5 the bytes are 0x08 ((1 << 3) | varint wire type 0) then 0x05. Under the
            // protobuf encoding, a negative Int32 varint is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local0, dest);
            // Extension data comes last, after the known fields, so unknown fields captured by
            // Read are emitted again and the message keeps data this model does not understand.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Fills obj from the reader's current message. A non-null obj is updated in place and
        /// returned; a null obj is replaced by a fresh instance. Callers must use the return value,
        /// since the argument they passed may have been null.
        /// </summary>
        private static com.obsarix.proto.KillUserBombReq Read(com.obsarix.proto.KillUserBombReq obj, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader yields the next field number and returns 0 at the end of the message
            // or sub-item, which ends the loop. Repeated occurrences of the same field number are
            // handled one after another.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The instance is created only when the first field arrives. It is
                        // registered with the reader through NoteObject right after construction,
                        // before any value is read into it.
                        if (((object)obj) == null) {
                            var local1 = new com.obsarix.proto.KillUserBombReq();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            obj = local1;
                        }
                        // Each occurrence overwrites pos, so if field 1 appears twice, first 3 and
                        // then 7, the result holds 7.
                        int local2 = source.ReadInt32();
                        obj.pos = local2;
                        continue;
                    // Field numbers other than 1 are not discarded but stored on the object
                    // through IExtensible. The cast therefore needs KillUserBombReq to implement
                    // that interface, or it throws at run time.
                    default:
                        if (((object)obj) == null) {
                            var local3 = new com.obsarix.proto.KillUserBombReq();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            obj = local3;
                        }
                        source.AppendExtensionData(((ProtoBuf.IExtensible)(object)obj));
                        continue;
                }
            }
            // Empty input never enters the loop, so a caller that passed null still gets a newly
            // constructed instance back instead of null.
            if (((object)obj) == null) {
                var local4 = new com.obsarix.proto.KillUserBombReq();
                ProtoBuf.ProtoReader.NoteObject(local4, source);
                obj = local4;
            }
            return obj;
        }
        
        /// <summary>
        /// KillUserReq has no known fields. After the exact-type check, the only output is whatever
        /// extension data the instance holds.
        /// </summary>
        private static void Write(com.obsarix.proto.KillUserReq obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.obsarix.proto.KillUserReq)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.KillUserReq), obj.GetType());
            }
            
            // Fields captured by the Read overload for KillUserReq come back out here, since every
            // one of them was stored as extension data.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Every field header is treated as unknown. There is no switch, and each field, whatever
        /// its number, is appended to the extension data as it arrives.
        /// </summary>
        private static com.obsarix.proto.KillUserReq Read(com.obsarix.proto.KillUserReq obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                // Creation stays inside the loop so that a message with no fields and a null obj
                // falls through to the fallback below. Once the object exists, this check is false
                // for every remaining field.
                if (((object)obj) == null) {
                    var local0 = new com.obsarix.proto.KillUserReq();
                    ProtoBuf.ProtoReader.NoteObject(local0, source);
                    obj = local0;
                }
                source.AppendExtensionData(((ProtoBuf.IExtensible)(object)obj));
            }
            if (((object)obj) == null) {
                var local1 = new com.obsarix.proto.KillUserReq();
                ProtoBuf.ProtoReader.NoteObject(local1, source);
                obj = local1;
            }
            return obj;
        }

        /// <summary>
        /// Writes the five LevelAwardItem fields in order 1 to 5. The three Int32 fields are always
        /// written; the two string fields are written only when non-null.
        /// </summary>
        private static void Write(com.obsarix.proto.LevelAwardItem obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.obsarix.proto.LevelAwardItem)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.LevelAwardItem), obj.GetType());
            }
            
            int local0 = obj.level;
            // level is field 1. Like every Int32 field here it is written unconditionally, so a
            // zero level still costs two bytes, 0x08 0x00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local0, dest);
            int local1 = obj.coin;
            // The field 2 header is (2 << 3) | 0 = 0x10. A coin of 300 follows as the two varint
            // bytes 0xAC 0x02: the low seven bits with the continuation bit set, then 300 >> 7 =
            // 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local1, dest);
            string local2 = obj.item;
            // A null item is skipped entirely, so null and absent look the same on the wire. An
            // empty string is still written, as header 0x1A ((3 << 3) | 2) followed by a zero
            // length byte.
            if ((local2 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(local2, dest);
            }
            string local3 = obj.itemnum;
            // itemnum is carried as text, not as a number. It follows the same null rule as item,
            // under header 0x22 ((4 << 3) | 2).
            if ((local3 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(local3, dest);
            }
            int local4 = obj.type;
            // type is field 5 in this message, while MsgInfo puts its own type in field 1. Each
            // message numbers its fields independently.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local4, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Mirrors Write for LevelAwardItem: fields 1, 2 and 5 are read as Int32 varints, 3 and 4
        /// as strings, and anything else goes to extension data. Fields absent from the input keep
        /// whatever value obj already had, or the constructor's value for a new instance.
        /// </summary>
        private static com.obsarix.proto.LevelAwardItem Read(com.obsarix.proto.LevelAwardItem obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (((object)obj) == null) {
                            var local1 = new com.obsarix.proto.LevelAwardItem();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            obj = local1;
                        }
                        // ReadInt32 here matches the varint encoding Write uses for level, so the
                        // two overloads must change together if the field's type ever changes.
                        int local2 = source.ReadInt32();
                        obj.level = local2;
                        continue;
                    case 2:
                        if (((object)obj) == null) {
                            var local3 = new com.obsarix.proto.LevelAwardItem();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            obj = local3;
                        }
                        int local4 = source.ReadInt32();
                        obj.coin = local4;
                        continue;
                    case 3:
                        if (((object)obj) == null) {
                            var local5 = new com.obsarix.proto.LevelAwardItem();
                            ProtoBuf.ProtoReader.NoteObject(local5, source);
                            obj = local5;
                        }
                        string itemText = source.ReadString();
                        // A null from ReadString leaves the existing item untouched rather than
                        // clearing it. When merging into an existing object, this path therefore
                        // never sets item to null.
                        if ((itemText != null)) {
                            obj.item = itemText;
                        }
                        continue;
                    case 4:
                        if (((object)obj) == null) {
                            var local6 = new com.obsarix.proto.LevelAwardItem();
                            ProtoBuf.ProtoReader.NoteObject(local6, source);
                            obj = local6;
                        }
                        string itemnumText = source.ReadString();
                        if ((itemnumText != null)) {
                            obj.itemnum = itemnumText;
                        }
                        continue;
                    case 5:
                        if (((object)obj) == null) {
                            var local7 = new com.obsarix.proto.LevelAwardItem();
                            ProtoBuf.ProtoReader.NoteObject(local7, source);
                            obj = local7;
                        }
                        int local8 = source.ReadInt32();
                        obj.type = local8;
                        continue;
                    default:
                        if (((object)obj) == null) {
                            var local9 = new com.obsarix.proto.LevelAwardItem();
                            ProtoBuf.ProtoReader.NoteObject(local9, source);
                            obj = local9;
                        }
                        // Unknown field numbers, such as 6, are kept in extension data rather than
                        // failing the read. Write re-emits them after field 5.
                        source.AppendExtensionData(((ProtoBuf.IExtensible)(object)obj));
                        continue;
                }
            }
            // With no fields at all and a null obj, the result is still a newly constructed
            // LevelAwardItem, never null.
            if (((object)obj) == null) {
                var local10 = new com.obsarix.proto.LevelAwardItem();
                ProtoBuf.ProtoReader.NoteObject(local10, source);
                obj = local10;
            }
            return obj;
        }

        /// <summary>
        /// LevelInfo consists of two always-written Int32 fields, level as 1 and score as 2. Level
        /// 4 with score 0 encodes as 0x08 0x04 0x10 0x00, before any extension data.
        /// </summary>
        private static void Write(com.obsarix.proto.LevelInfo obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.obsarix.proto.LevelInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.LevelInfo), obj.GetType());
            }
            
            int local0 = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local0, dest);
            int local1 = obj.score;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local1, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Uses the same lazy-creation pattern as the other Read overloads. Both known fields are
        /// scalars, so a repeated field keeps its last value, and unknown numbers such as 3 are
        /// kept as extension data.
        /// </summary>
        private static com.obsarix.proto.LevelInfo Read(com.obsarix.proto.LevelInfo obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (((object)obj) == null) {
                            var local1 = new com.obsarix.proto.LevelInfo();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            obj = local1;
                        }
                        int local2 = source.ReadInt32();
                        obj.level = local2;
                        continue;
                    case 2:
                        if (((object)obj) == null) {
                            var local3 = new com.obsarix.proto.LevelInfo();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            obj = local3;
                        }
                        int local4 = source.ReadInt32();
                        obj.score = local4;
                        continue;
                    default:
                        if (((object)obj) == null) {
                            var local5 = new com.obsarix.proto.LevelInfo();
                            ProtoBuf.ProtoReader.NoteObject(local5, source);
                            obj = local5;
                        }
                        source.AppendExtensionData(((ProtoBuf.IExtensible)(object)obj));
                        continue;
                }
            }
            // Reached with a null obj only when the message had no fields, so the caller still
            // receives an instance.
            if (((object)obj) == null) {
                var local6 = new com.obsarix.proto.LevelInfo();
                ProtoBuf.ProtoReader.NoteObject(local6, source);
                obj = local6;
            }
            return obj;
        }

        /// <summary>
        /// Encodes the MsgInfo envelope: a mandatory Int32 type in field 1, followed by up to 41
        /// optional child messages in fields 2 to 42, each emitted only when its property is
        /// non-null. Nothing here ties the set children to type, so any combination is written as
        /// it stands, including several children at once or none.
        /// </summary>
        private static void Write(com.obsarix.proto.MsgInfo obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.obsarix.proto.MsgInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.MsgInfo), obj.GetType());
            }
            
            // type is written first and always, even when it is 0, so output from this method
            // always begins with field 1.
            int local0 = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local0, dest);
            com.obsarix.proto.SetPosMsg local1 = obj.posMsgData;
            if ((local1 != null)) {
                // A child uses wire type String (length-delimited) because its body is a nested
                // message, and its byte length is only known once it has been written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem returns a token that must be handed to the matching EndSubItem on
                // the same writer. The nested Write must run between the two so that the length
                // prefix covers exactly the child's bytes, and sub-items must close in reverse
                // order of opening.
                var local2 = ProtoBuf.ProtoWriter.StartSubItem(local1, dest);
                // Overload resolution on the static type SetPosMsg picks this call, so each child
                // is encoded by the Write overload for its own type rather than by this method.
                Write(local1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local2, dest);
            }
            com.obsarix.proto.SetStartPosMsg local3 = obj.startPosMsgData;
            if ((local3 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var local4 = ProtoBuf.ProtoWriter.StartSubItem(local3, dest);
                Write(local3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local4, dest);
            }
            com.obsarix.proto.SetDaojuMsg local5 = obj.setDaojuData;
            if ((local5 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                var local6 = ProtoBuf.ProtoWriter.StartSubItem(local5, dest);
                Write(local5, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local6, dest);
            }
            com.obsarix.proto.SetBombMsg local7 = obj.setBombData;
            if ((local7 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                var local8 = ProtoBuf.ProtoWriter.StartSubItem(local7, dest);
                Write(local7, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local8, dest);
            }
            // Each block below repeats the same header, StartSubItem, Write, EndSubItem sequence
            // with the next field number. Adding a child needs an unused number and the full
            // sequence, or the sub-item length and nesting break.
            com.obsarix.proto.UserExitMsg local9 = obj.userExitData;
            if ((local9 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                var local10 = ProtoBuf.ProtoWriter.StartSubItem(local9, dest);
                Write(local9, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local10, dest);
            }
            com.obsarix.proto.UserEnterMsg local11 = obj.userEnterData;
            if ((local11 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                var local12 = ProtoBuf.ProtoWriter.StartSubItem(local11, dest);
                Write(local11, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local12, dest);
            }
            com.obsarix.proto.ErrorPosMsg local13 = obj.errorPosData;
            if ((local13 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                var local14 = ProtoBuf.ProtoWriter.StartSubItem(local13, dest);
                Write(local13, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local14, dest);
            }
            com.obsarix.proto.ErrorDaojuMsg local15 = obj.errorDaojuData;
            if ((local15 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                var local16 = ProtoBuf.ProtoWriter.StartSubItem(local15, dest);
                Write(local15, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local16, dest);
            }
            com.obsarix.proto.ErrorBombMsg local17 = obj.errorBombData;
            if ((local17 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                var local18 = ProtoBuf.ProtoWriter.StartSubItem(local17, dest);
                Write(local17, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local18, dest);
            }
            com.obsarix.proto.SuccessDaojuMsg local19 = obj.successDaojuData;
            if ((local19 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                var local20 = ProtoBuf.ProtoWriter.StartSubItem(local19, dest);
                Write(local19, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local20, dest);
            }
            com.obsarix.proto.DelDaojuMsg local21 = obj.delDaojuData;
            if ((local21 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                var local22 = ProtoBuf.ProtoWriter.StartSubItem(local21, dest);
                Write(local21, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local22, dest);
            }
            com.obsarix.proto.DelBombMsg local23 = obj.delBombData;
            if ((local23 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                var local24 = ProtoBuf.ProtoWriter.StartSubItem(local23, dest);
                Write(local23, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local24, dest);
            }
            com.obsarix.proto.UserStateMsg local25 = obj.userStateData;
            if ((local25 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                var local26 = ProtoBuf.ProtoWriter.StartSubItem(local25, dest);
                Write(local25, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local26, dest);
            }
            com.obsarix.proto.UserValueMsg local27 = obj.userValueData;
            if ((local27 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
                var local28 = ProtoBuf.ProtoWriter.StartSubItem(local27, dest);
                Write(local27, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local28, dest);
            }
            com.obsarix.proto.UserDelMsg local29 = obj.userDelData;
            if ((local29 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
                var local30 = ProtoBuf.ProtoWriter.StartSubItem(local29, dest);
                Write(local29, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local30, dest);
            }
            com.obsarix.proto.DelNodeMsg local31 = obj.delNodeData;
            if ((local31 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
                var local32 = ProtoBuf.ProtoWriter.StartSubItem(local31, dest);
                Write(local31, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local32, dest);
            }
            com.obsarix.proto.GameResultMsg local33 = obj.gameResultData;
            if ((local33 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
                var local34 = ProtoBuf.ProtoWriter.StartSubItem(local33, dest);
                Write(local33, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local34, dest);
            }
            // From field 19 on, the child type names end in RespMsg, but the encoding is the same
            // as for fields 2 to 18: length-delimited and written only when non-null.
            com.obsarix.proto.DaojuAddZhuanTouRespMsg local35 = obj.addZhuanTou;
            if ((local35 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
                var local36 = ProtoBuf.ProtoWriter.StartSubItem(local35, dest);
                Write(local35, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local36, dest);
            }
            com.obsarix.proto.DaojuUseZhuanTouRespMsg local37 = obj.useZhuanTou;
            if ((local37 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
                var local38 = ProtoBuf.ProtoWriter.StartSubItem(local37, dest);
                Write(local37, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local38, dest);
            }
            com.obsarix.proto.DaojuAddBaohuRespMsg local39 = obj.addBaohu;
            if ((local39 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
                var local40 = ProtoBuf.ProtoWriter.StartSubItem(local39, dest);
                Write(local39, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local40, dest);
            }
            com.obsarix.proto.DaojuUseBaohuRespMsg local41 = obj.useBaohu;
            if ((local41 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
                var local42 = ProtoBuf.ProtoWriter.StartSubItem(local41, dest);
                Write(local41, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local42, dest);
            }
            com.obsarix.proto.DaojuAddLuZhangRespMsg local43 = obj.addLuZhuang;
            if ((local43 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
                var local44 = ProtoBuf.ProtoWriter.StartSubItem(local43, dest);
                Write(local43, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local44, dest);
            }
            com.obsarix.proto.DaojuUseLuZhangRespMsg local45 = obj.useLuZhuang;
            if ((local45 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
                var local46 = ProtoBuf.ProtoWriter.StartSubItem(local45, dest);
                Write(local45, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local46, dest);
            }
            com.obsarix.proto.DaojuUseChaiDanRespMsg local47 = obj.usechaiDan;
            if ((local47 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
                var local48 = ProtoBuf.ProtoWriter.StartSubItem(local47, dest);
                Write(local47, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local48, dest);
            }
            com.obsarix.proto.DaojuUseBananaRespMsg local49 = obj.useBanana;
            if ((local49 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
                var local50 = ProtoBuf.ProtoWriter.StartSubItem(local49, dest);
                Write(local49, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local50, dest);
            }
            com.obsarix.proto.DaojuUseWatermelonRespMsg local51 = obj.useWatermelon;
            if ((local51 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, dest);
                var local52 = ProtoBuf.ProtoWriter.StartSubItem(local51, dest);
                Write(local51, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local52, dest);
            }
            com.obsarix.proto.DaojuUseBianxingRespMsg local53 = obj.useBianxing;
            if ((local53 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, dest);
                var local54 = ProtoBuf.ProtoWriter.StartSubItem(local53, dest);
                Write(local53, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local54, dest);
            }
            com.obsarix.proto.DaojuAddYinBaoQiRespMsg local55 = obj.addYinBaoQi;
            if ((local55 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest);
                var local56 = ProtoBuf.ProtoWriter.StartSubItem(local55, dest);
                Write(local55, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local56, dest);
            }
            com.obsarix.proto.DaojuUseYinBaoQiRespMsg local57 = obj.useYinBaoQi;
            if ((local57 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, dest);
                var local58 = ProtoBuf.ProtoWriter.StartSubItem(local57, dest);
                Write(local57, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local58, dest);
            }
            // Field numbers are not tied to declaration names. Any reader of this envelope must
            // use these same numbers, 31 here for addPower, to find each child.
            com.obsarix.proto.DaojuAddPowerRespMsg local59 = obj.addPower;
            if ((local59 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
                var local60 = ProtoBuf.ProtoWriter.StartSubItem(local59, dest);
                Write(local59, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local60, dest);
            }
            com.obsarix.proto.DaojuAddTanTiaoXieRespMsg local61 = obj.addTanTiaoXie;
            if ((local61 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
                var local62 = ProtoBuf.ProtoWriter.StartSubItem(local61, dest);
                Write(local61, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local62, dest);
            }
            com.obsarix.proto.DaojuAddBombNumRespMsg local63 = obj.addBombNum;
            if ((local63 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, dest);
                var local64 = ProtoBuf.ProtoWriter.StartSubItem(local63, dest);
                Write(local63, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local64, dest);
            }
            com.obsarix.proto.DaojuUseTanTiaoXieRespMsg local65 = obj.useTanTiaoXie;
            if ((local65 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, dest);
                var local66 = ProtoBuf.ProtoWriter.StartSubItem(local65, dest);
                Write(local65, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local66, dest);
            }
            com.obsarix.proto.DaojuAddFeiXingXieRespMsg local67 = obj.addFeiXingXie;
            if ((local67 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, dest);
                var local68 = ProtoBuf.ProtoWriter.StartSubItem(local67, dest);
                Write(local67, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local68, dest);
            }
            com.obsarix.proto.DaojuAddHuaLunXieRespMsg local69 = obj.addHuaLunXie;
            if ((local69 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, dest);
                var local70 = ProtoBuf.ProtoWriter.StartSubItem(local69, dest);
                Write(local69, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local70, dest);
            }
            com.obsarix.proto.DaojuAddJiXieBiRespMsg local71 = obj.addJiXieBi;
            if ((local71 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, dest);
                var local72 = ProtoBuf.ProtoWriter.StartSubItem(local71, dest);
                Write(local71, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local72, dest);
            }
            com.obsarix.proto.DaojuDelBaohuRespMsg local73 = obj.delBaohu;
            if ((local73 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, dest);
                var local74 = ProtoBuf.ProtoWriter.StartSubItem(local73, dest);
                Write(local73, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local74, dest);
            }
            com.obsarix.proto.DaojuAddBananaRespMsg local75 = obj.addBanana;
            if ((local75 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, dest);
                var local76 = ProtoBuf.ProtoWriter.StartSubItem(local75, dest);
                Write(local75, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local76, dest);
            }
            com.obsarix.proto.DaojuAddWatermelonRespMsg local77 = obj.addWatermelon;
            if ((local77 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, dest);
                var local78 = ProtoBuf.ProtoWriter.StartSubItem(local77, dest);
                Write(local77, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local78, dest);
            }
            // addQi is typed SetQiRespMsg, and the Write call resolves on that type, not on the
            // property name.
            com.obsarix.proto.SetQiRespMsg local79 = obj.addQi;
            if ((local79 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, dest);
                var local80 = ProtoBuf.ProtoWriter.StartSubItem(local79, dest);
                Write(local79, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local80, dest);
            }
            // Field 42 is the last known child. Numbers above it are left to extension data on the
            // reading side.
            com.obsarix.proto.DaojuAddSupplyBagRespMsg local81 = obj.addSupplyBag;
            if ((local81 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, dest);
                var local82 = ProtoBuf.ProtoWriter.StartSubItem(local81, dest);
                Write(local81, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local82, dest);
            }
            // Unknown fields kept on the MsgInfo itself are appended after field 42, so they
            // follow all children in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

    }
    
}
