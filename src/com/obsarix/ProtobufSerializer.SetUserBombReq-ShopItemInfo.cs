/*
 * Encodes and decodes message classes in the protocol buffers wire format through protobuf-net's
 * ProtoWriter and ProtoReader, using static Write and Read overloads that are chosen by the static
 * type of their first argument. Each Write checks the exact runtime type. It then emits the fields
 * as header plus value in ascending field-number order, writes any nested message inside a
 * length-prefixed sub-item by calling the matching Write overload, and ends by replaying stored
 * unknown fields. Each Read loops over field headers until the reader reports the end of the
 * current message. It creates the target only when the caller passed null, assigns known fields,
 * and keeps unknown ones as extension data so a later Write emits them again. No state is held
 * here: everything flows through the reader or writer passed in, and nested reads and writes must
 * stay inside matched StartSubItem and EndSubItem calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using com.obsarix.proto;
namespace com.obsarix
{
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a SetUserBombReq, merging into instance when one is given, and never returns
        /// null. Only field 1, the 32-bit pos, is known here. A message holding fields 1 and 2
        /// therefore sets pos from field 1 and keeps field 2's raw bytes as extension data.
        /// </summary>
        private static global::com.obsarix.proto.SetUserBombReq Read(global::com.obsarix.proto.SetUserBombReq instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or zero at the end of the current
            // message or sub-item, which ends the loop. Fields may arrive in any order and may
            // repeat; for a repeated scalar the last value read wins because each case simply
            // overwrites the member.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        // The object is created lazily inside each case, so a caller-supplied
                        // instance is filled in place rather than replaced. NoteObject registers
                        // the new object with the reader right after construction, before any of
                        // its fields are read.
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserBombReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Reads a varint as a signed 32-bit value; for example, payload bytes 0xAC
                        // 0x02 decode to 300, that is 44 from the low seven bits plus 2 times 128.
                        int val = source.ReadInt32();
                        instance.pos = val;
                        break;
                    }
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserBombReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Any field number other than 1 is not decoded here. AppendExtensionData
                        // copies its raw encoded form onto the instance, so it survives a decode
                        // and re-encode instead of being dropped.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Reached when the input had no fields at all, such as a zero-length payload; the
            // caller still gets a new object rather than null.
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.SetUserBombReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a SetUserDaojuReq: field 1, type, always; then fields 2 to 11, each a nested
        /// message, only when the member is non-null; then any stored unknown fields. The instance
        /// must be non-null, since GetType is called on it first.
        /// </summary>
        private static void Write(global::com.obsarix.proto.SetUserDaojuReq instance, global::ProtoBuf.ProtoWriter dest) {
            // A subclass instance is refused. The comparison is on the exact runtime type, so
            // anything derived from SetUserDaojuReq reaches ThrowUnexpectedSubtype before any
            // bytes are written.
            if (((object)instance).GetType() != typeof(global::com.obsarix.proto.SetUserDaojuReq)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.SetUserDaojuReq), ((object)instance).GetType());
            }
            // type is written even when zero, since there is no default-value check. With type 3
            // the output starts with header byte 0x08 (field 1, varint) and then 0x03. A negative
            // type is sign-extended and takes ten payload bytes.
            int num = instance.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            {
                // A null member is omitted entirely, so the decoder never sees field 2. When the
                // member is present, header byte 0x12 (field 2, length-delimited) is followed by a
                // length prefix and the nested encoding.
                global::com.obsarix.proto.DaojuUseZhuanTouMsg val = instance.useZhuanTou;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region and returns a token. The nested
                    // Write overload fills the region, and EndSubItem with that same token closes
                    // it and settles the length. The pair must wrap exactly one nested write and
                    // close before the next field header, or the length would cover the wrong
                    // bytes.
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseBaohuMsg val = instance.useBaohu;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseLuZhangMsg val = instance.useLuZhang;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseChaiDanMsg val = instance.useChaiDan;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseBananaMsg val = instance.useBanana;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseWatermelonMsg val = instance.useWatermelon;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseBianxingMsg val = instance.useBianXing;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseYinBaoQiMsg val = instance.useYinBaoQi;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.obsarix.proto.DaojuUseTanTiaoXieMsg val = instance.useTanTiaoXie;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // Field 11 follows the same pattern as fields 2 to 10; its header byte is 0x5A,
                // that is 11 shifted left by three plus wire type 2.
                global::com.obsarix.proto.DaojuUseSupplyBagMsg val = instance.useSupplyBag;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields captured by Read are written last, after every known field, so a
            // message that is decoded and re-encoded carries them through.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a SetUserDaojuReq and never returns null. Field 1 fills type, fields 2 to 11
        /// each decode one nested message into its member, and any other number becomes extension
        /// data.
        /// </summary>
        private static global::com.obsarix.proto.SetUserDaojuReq Read(global::com.obsarix.proto.SetUserDaojuReq instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // type is read as a signed varint, so the ten-byte encoding a negative
                        // value gets on write decodes back to that same negative int.
                        int val = source.ReadInt32();
                        instance.type = val;
                        break;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The current member value, possibly null, is handed to the nested Read. A
                        // second occurrence of field 2 therefore merges into the existing object
                        // instead of replacing it.
                        global::com.obsarix.proto.DaojuUseZhuanTouMsg tmp1 = instance.useZhuanTou;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read's loop sees zero at the end of the sub-message
                        // rather than running on into the outer fields. EndSubItem must follow
                        // with the same token to lift the limit.
                        SubItemToken tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseZhuanTouMsg tmp3 = Read(tmp1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                        global::com.obsarix.proto.DaojuUseZhuanTouMsg tmp4 = tmp3;
                        // Assigned only when the nested Read returned an object, so an existing
                        // member is never overwritten with null.
                        if (tmp4 != null) instance.useZhuanTou = tmp4;
                        break;
                    }
                    case 3: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseBaohuMsg tmp5 = instance.useBaohu;
                        SubItemToken tmp6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseBaohuMsg tmp7 = Read(tmp5, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp6, source);
                        global::com.obsarix.proto.DaojuUseBaohuMsg tmp8 = tmp7;
                        if (tmp8 != null) instance.useBaohu = tmp8;
                        break;
                    }
                    case 4: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseLuZhangMsg tmp9 = instance.useLuZhang;
                        SubItemToken tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseLuZhangMsg tmp11 = Read(tmp9, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp10, source);
                        global::com.obsarix.proto.DaojuUseLuZhangMsg tmp12 = tmp11;
                        if (tmp12 != null) instance.useLuZhang = tmp12;
                        break;
                    }
                    case 5: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseChaiDanMsg tmp13 = instance.useChaiDan;
                        SubItemToken tmp14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseChaiDanMsg tmp15 = Read(tmp13, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp14, source);
                        global::com.obsarix.proto.DaojuUseChaiDanMsg tmp16 = tmp15;
                        if (tmp16 != null) instance.useChaiDan = tmp16;
                        break;
                    }
                    case 6: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseBananaMsg tmp17 = instance.useBanana;
                        SubItemToken tmp18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseBananaMsg tmp19 = Read(tmp17, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp18, source);
                        global::com.obsarix.proto.DaojuUseBananaMsg tmp20 = tmp19;
                        if (tmp20 != null) instance.useBanana = tmp20;
                        break;
                    }
                    case 7: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseWatermelonMsg tmp21 = instance.useWatermelon;
                        SubItemToken tmp22 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseWatermelonMsg tmp23 = Read(tmp21, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp22, source);
                        global::com.obsarix.proto.DaojuUseWatermelonMsg tmp24 = tmp23;
                        if (tmp24 != null) instance.useWatermelon = tmp24;
                        break;
                    }
                    case 8: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseBianxingMsg tmp25 = instance.useBianXing;
                        SubItemToken tmp26 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseBianxingMsg tmp27 = Read(tmp25, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp26, source);
                        global::com.obsarix.proto.DaojuUseBianxingMsg tmp28 = tmp27;
                        if (tmp28 != null) instance.useBianXing = tmp28;
                        break;
                    }
                    case 9: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseYinBaoQiMsg tmp29 = instance.useYinBaoQi;
                        SubItemToken tmp30 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseYinBaoQiMsg tmp31 = Read(tmp29, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp30, source);
                        global::com.obsarix.proto.DaojuUseYinBaoQiMsg tmp32 = tmp31;
                        if (tmp32 != null) instance.useYinBaoQi = tmp32;
                        break;
                    }
                    case 10: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseTanTiaoXieMsg tmp33 = instance.useTanTiaoXie;
                        SubItemToken tmp34 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseTanTiaoXieMsg tmp35 = Read(tmp33, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp34, source);
                        global::com.obsarix.proto.DaojuUseTanTiaoXieMsg tmp36 = tmp35;
                        if (tmp36 != null) instance.useTanTiaoXie = tmp36;
                        break;
                    }
                    case 11: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.obsarix.proto.DaojuUseSupplyBagMsg tmp37 = instance.useSupplyBag;
                        SubItemToken tmp38 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.obsarix.proto.DaojuUseSupplyBagMsg tmp39 = Read(tmp37, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp38, source);
                        global::com.obsarix.proto.DaojuUseSupplyBagMsg tmp40 = tmp39;
                        if (tmp40 != null) instance.useSupplyBag = tmp40;
                        break;
                    }
                    // Any field number outside 1 to 11 lands here and is kept as raw extension
                    // data on the instance, to be replayed by Write.
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserDaojuReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty input still yields a SetUserDaojuReq, with none of fields 1 to 11 applied.
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.SetUserDaojuReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a SetUserLuckyDrawReq, which has no known fields. After the exact-type check the
        /// only output is extension data, so an instance carrying no stored unknown fields produces
        /// an empty message.
        /// </summary>
        private static void Write(global::com.obsarix.proto.SetUserLuckyDrawReq instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::com.obsarix.proto.SetUserLuckyDrawReq)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.SetUserLuckyDrawReq), ((object)instance).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every field header falls to the default case because no field number is known for this
        /// type. Each field's raw bytes are kept as extension data, and an empty input returns a
        /// fresh instance.
        /// </summary>
        private static global::com.obsarix.proto.SetUserLuckyDrawReq Read(global::com.obsarix.proto.SetUserLuckyDrawReq instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserLuckyDrawReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.SetUserLuckyDrawReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a SetUserLuckyDrawResp as field 1, iid, which is always written, followed by any
        /// stored unknown fields; iid 7 becomes bytes 0x08 0x07.
        /// </summary>
        private static void Write(global::com.obsarix.proto.SetUserLuckyDrawResp instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::com.obsarix.proto.SetUserLuckyDrawResp)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.SetUserLuckyDrawResp), ((object)instance).GetType());
            }
            int num = instance.iid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a SetUserLuckyDrawResp. If field 1 appears twice the second value is kept, and
        /// any other field goes to extension data.
        /// </summary>
        private static global::com.obsarix.proto.SetUserLuckyDrawResp Read(global::com.obsarix.proto.SetUserLuckyDrawResp instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserLuckyDrawResp();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.iid = val;
                        break;
                    }
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserLuckyDrawResp();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.SetUserLuckyDrawResp();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a SetUserPosReq as three varint fields that are always written, in order: pos as
        /// field 1, dir as field 2 and time as field 3. For pos 5, dir 1 and time 1000 the bytes
        /// are 08 05 10 01 18 E8 07, followed by any stored unknown fields.
        /// </summary>
        private static void Write(global::com.obsarix.proto.SetUserPosReq instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::com.obsarix.proto.SetUserPosReq)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.SetUserPosReq), ((object)instance).GetType());
            }
            int num = instance.pos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = instance.dir;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // time is a 64-bit value written with WriteInt64, so values beyond the 32-bit range
            // keep their full width; the matching case in Read uses ReadInt64.
            long num3 = instance.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a SetUserPosReq. Each of fields 1 to 3 overwrites its member, so when a field
        /// repeats the last occurrence wins. A member whose field is absent keeps whatever the
        /// passed or newly constructed instance held.
        /// </summary>
        private static global::com.obsarix.proto.SetUserPosReq Read(global::com.obsarix.proto.SetUserPosReq instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserPosReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.pos = val;
                        break;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserPosReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.dir = val;
                        break;
                    }
                    case 3: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserPosReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        long val = source.ReadInt64();
                        instance.time = val;
                        break;
                    }
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.SetUserPosReq();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.SetUserPosReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a ShareItem. id (field 1) and type (field 6) are varints written
        /// unconditionally, while title, info, info2 and http (fields 2 to 5) are length-delimited
        /// strings written only when non-null.
        /// </summary>
        private static void Write(global::com.obsarix.proto.ShareItem instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::com.obsarix.proto.ShareItem)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.ShareItem), ((object)instance).GetType());
            }
            int num = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            {
                // A null string is omitted, but an empty string is still written as header 0x12
                // and length 0. After decoding, the two cases differ: null leaves title as the
                // reader's instance has it, while empty sets it to an empty string.
                string val = instance.title;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.info;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.info2;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.http;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // type comes after the strings because fields go out in field-number order, and it is
            // emitted even when zero.
            int num2 = instance.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShareItem: fields 1 and 6 are 32-bit varints, fields 2 to 5 are strings read
        /// by ReadString, and any other number becomes extension data.
        /// </summary>
        private static global::com.obsarix.proto.ShareItem Read(global::com.obsarix.proto.ShareItem instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.id = val;
                        break;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        // The null check keeps an existing title in place if ReadString yields
                        // null; a zero-length string is a non-null value and is assigned.
                        if (val != null) instance.title = val;
                        break;
                    }
                    case 3: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        if (val != null) instance.info = val;
                        break;
                    }
                    case 4: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        if (val != null) instance.info2 = val;
                        break;
                    }
                    case 5: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        if (val != null) instance.http = val;
                        break;
                    }
                    case 6: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.type = val;
                        break;
                    }
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShareItem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.ShareItem();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a ShopItemInfo. iid, price, isequip and istime (fields 1, 5, 6 and 7) are
        /// varints that are always written, while name, desc and pic (fields 2 to 4) are strings
        /// written only when non-null. For iid 2, name "a", desc and pic null, price 0, isequip 1
        /// and istime 0, the bytes are 08 02 12 01 61 28 00 30 01 38 00.
        /// </summary>
        private static void Write(global::com.obsarix.proto.ShopItemInfo instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::com.obsarix.proto.ShopItemInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.ShopItemInfo), ((object)instance).GetType());
            }
            int num = instance.iid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            {
                string val = instance.name;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.desc;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.pic;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            int num2 = instance.price;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // isequip and istime are plain 32-bit integers on the wire, and no range check is
            // applied, so any int value round-trips unchanged.
            int num3 = instance.isequip;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            int num4 = instance.istime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a ShopItemInfo with one case per field number 1 to 7. Varint fields overwrite
        /// their member, string fields are assigned only when non-null, and other numbers become
        /// extension data.
        /// </summary>
        private static global::com.obsarix.proto.ShopItemInfo Read(global::com.obsarix.proto.ShopItemInfo instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.iid = val;
                        break;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        if (val != null) instance.name = val;
                        break;
                    }
                    case 3: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        if (val != null) instance.desc = val;
                        break;
                    }
                    case 4: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string val = source.ReadString();
                        if (val != null) instance.pic = val;
                        break;
                    }
                    case 5: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.price = val;
                        break;
                    }
                    case 6: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.isequip = val;
                        break;
                    }
                    case 7: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int val = source.ReadInt32();
                        instance.istime = val;
                        break;
                    }
                    default: {
                        if (instance == null)
                        {
                            instance = new global::com.obsarix.proto.ShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // With no fields in the input the method still returns a new ShopItemInfo, so callers
            // never need a null check on the result.
            if (instance == null)
            {
                instance = new global::com.obsarix.proto.ShopItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
