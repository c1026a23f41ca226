/*
 * Converts a set of small message types to and from the protobuf wire format, with one
 * hand-unrolled Write and Read pair per type inside the ProtobufSerializer type model. Each Write
 * rejects any object whose runtime type is not exactly the declared type, then emits its fields as
 * varints in field-number order, then appends any retained unknown fields. Each Read loops over
 * field headers until the reader reports none left. It creates the target object on first need and
 * registers it with the reader, assigns each known field, and keeps unknown ones as extension
 * data. A Read never returns null: an empty stream still yields a fresh default instance.
 */
namespace com.obsarix {
  using proto;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Text;
using global::System.IO;
  public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// msg must not be null because GetType is called on it first, and only an exact
    /// DaojuAddHuaLunXieRespMsg passes, so a subclass instance throws instead of being written. uid
    /// is written even when zero: for uid 5 the bytes are header 0x08 (field 1 shifted left 3, wire
    /// type 0) then 0x05.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddHuaLunXieRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddHuaLunXieRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddHuaLunXieRespMsg), msg.GetType());}int uid_OutCS443 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS443, writer);
// speed is also written without a default check, so field 2 always appears; for speed 0 the output
// is 0x10 0x00.
int speed_OutCS444 = msg.speed;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(speed_OutCS444, writer);
// Unknown fields captured by a previous Read of this object are written back after the known
// fields, so a decode-then-encode round trip keeps them.
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// The object is created lazily on the first field and registered with the reader before any
    /// field is assigned to it. If a field number repeats, each later value overwrites the earlier
    /// one. When a non-null msg is passed in, fields absent from the stream keep their existing
    /// values.
    /// </summary>
    private static   DaojuAddHuaLunXieRespMsg Read(com.obsarix.proto.DaojuAddHuaLunXieRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddHuaLunXieRespMsg instance = new DaojuAddHuaLunXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddHuaLunXieRespMsg instance2 = new DaojuAddHuaLunXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.speed = num3;continue;;}

// Any field number other than the ones handled above reaches this point, for example field 7, and
// is kept as extension data on the object. After the loop an empty or header-free stream still
// produces a new default instance, so callers must use the returned reference rather than the
// argument they passed.
if((object)msg == null) {DaojuAddHuaLunXieRespMsg instance3 = new DaojuAddHuaLunXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddHuaLunXieRespMsg instance4 = new DaojuAddHuaLunXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// Same exact-type check as the other writers; this type carries only uid, always written as
    /// field 1.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddJiXieBiRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddJiXieBiRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddJiXieBiRespMsg), msg.GetType());}int uid_OutCS445 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS445, writer);
// Retained unknown fields follow uid in the output.
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Only field 1 is mapped, so a field 2 in the input is not an error but falls to the
    /// extension-data path below.
    /// </summary>
    private static   DaojuAddJiXieBiRespMsg Read(com.obsarix.proto.DaojuAddJiXieBiRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {if (num == 1) {if((object)msg == null) {DaojuAddJiXieBiRespMsg instance = new DaojuAddJiXieBiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;};int num2 = reader.ReadInt32();msg.uid = num2;continue;;}

// Unmatched headers land here; after the loop a null msg is replaced so the method never returns
// null.
if((object)msg == null) {DaojuAddJiXieBiRespMsg instance2 = new DaojuAddJiXieBiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddJiXieBiRespMsg instance3 = new DaojuAddJiXieBiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}return msg;}
    /// <summary>
    /// uid and num are written as fields 1 and 2, both unconditionally.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddLuZhangRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddLuZhangRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddLuZhangRespMsg), msg.GetType());}int uid_OutCS446 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS446, writer);
// WriteInt32 with Variant sign-extends negative values, so a num of -1 takes ten bytes on the wire
// while 1 takes one.
int num_OutCS447 = msg.num;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(num_OutCS447, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Field 1 feeds uid and field 2 feeds num; each branch ends with continue so the
    /// extension-data step below runs only for unmatched numbers.
    /// </summary>
    private static   DaojuAddLuZhangRespMsg Read(com.obsarix.proto.DaojuAddLuZhangRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddLuZhangRespMsg instance = new DaojuAddLuZhangRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddLuZhangRespMsg instance2 = new DaojuAddLuZhangRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.num = num3;continue;;}

// A stream that ends immediately returns a new instance with uid and num at their defaults.
if((object)msg == null) {DaojuAddLuZhangRespMsg instance3 = new DaojuAddLuZhangRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddLuZhangRespMsg instance4 = new DaojuAddLuZhangRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// pow is sent as field 2 beside uid, both written even when zero.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddPowerRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddPowerRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddPowerRespMsg), msg.GetType());}int uid_OutCS448 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS448, writer);
int pow_OutCS449 = msg.pow;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(pow_OutCS449, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Field numbers mirror the writer above: 1 is uid, 2 is pow, both read as varint int32.
    /// </summary>
    private static   DaojuAddPowerRespMsg Read(com.obsarix.proto.DaojuAddPowerRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddPowerRespMsg instance = new DaojuAddPowerRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddPowerRespMsg instance2 = new DaojuAddPowerRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.pow = num3;continue;;}

// Fields other than 1 and 2 are retained; an empty stream still yields a default instance.
if((object)msg == null) {DaojuAddPowerRespMsg instance3 = new DaojuAddPowerRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddPowerRespMsg instance4 = new DaojuAddPowerRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// Single-field layout: uid as field 1, then retained unknown fields.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddSuperHanderRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddSuperHanderRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddSuperHanderRespMsg), msg.GetType());}int uid_OutCS450 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS450, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Only uid is decoded; everything else goes to extension data.
    /// </summary>
    private static   DaojuAddSuperHanderRespMsg Read(com.obsarix.proto.DaojuAddSuperHanderRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {if (num == 1) {if((object)msg == null) {DaojuAddSuperHanderRespMsg instance = new DaojuAddSuperHanderRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;};int num2 = reader.ReadInt32();msg.uid = num2;continue;;}

// Guarantees a non-null result even when the stream contains no fields.
if((object)msg == null) {DaojuAddSuperHanderRespMsg instance2 = new DaojuAddSuperHanderRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddSuperHanderRespMsg instance3 = new DaojuAddSuperHanderRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}return msg;}
    /// <summary>
    /// capnum is written as field 2 after uid, neither skipped when zero.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddSupplyBagRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddSupplyBagRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddSupplyBagRespMsg), msg.GetType());}int uid_OutCS451 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS451, writer);
int capnum_OutCS452 = msg.capnum;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(capnum_OutCS452, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Field 2 is assigned to capnum; a repeated field 2 leaves the last value read.
    /// </summary>
    private static   DaojuAddSupplyBagRespMsg Read(com.obsarix.proto.DaojuAddSupplyBagRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddSupplyBagRespMsg instance = new DaojuAddSupplyBagRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddSupplyBagRespMsg instance2 = new DaojuAddSupplyBagRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.capnum = num3;continue;;}

// Unmatched fields are appended to the object's extension data before the loop reads the next
// header.
if((object)msg == null) {DaojuAddSupplyBagRespMsg instance3 = new DaojuAddSupplyBagRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddSupplyBagRespMsg instance4 = new DaojuAddSupplyBagRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// Same two-field layout as the writer for DaojuAddHuaLunXieRespMsg: uid in field 1 and speed
    /// in field 2, both always emitted.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddTanTiaoXieRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddTanTiaoXieRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddTanTiaoXieRespMsg), msg.GetType());}int uid_OutCS453 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS453, writer);
int speed_OutCS454 = msg.speed;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(speed_OutCS454, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Decodes field 1 into uid and field 2 into speed, creating the object on the first field
    /// seen.
    /// </summary>
    private static   DaojuAddTanTiaoXieRespMsg Read(com.obsarix.proto.DaojuAddTanTiaoXieRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddTanTiaoXieRespMsg instance = new DaojuAddTanTiaoXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddTanTiaoXieRespMsg instance2 = new DaojuAddTanTiaoXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.speed = num3;continue;;}

// Extension data and the empty-stream fallback behave as in the other readers.
if((object)msg == null) {DaojuAddTanTiaoXieRespMsg instance3 = new DaojuAddTanTiaoXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddTanTiaoXieRespMsg instance4 = new DaojuAddTanTiaoXieRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// Writes only uid, as field 1, followed by retained unknown fields.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddWatermelonRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddWatermelonRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddWatermelonRespMsg), msg.GetType());}int uid_OutCS455 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS455, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Only field 1 maps to a member; all other numbers are kept, not dropped.
    /// </summary>
    private static   DaojuAddWatermelonRespMsg Read(com.obsarix.proto.DaojuAddWatermelonRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {if (num == 1) {if((object)msg == null) {DaojuAddWatermelonRespMsg instance = new DaojuAddWatermelonRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;};int num2 = reader.ReadInt32();msg.uid = num2;continue;;}

// An input with no headers returns a default instance instead of null.
if((object)msg == null) {DaojuAddWatermelonRespMsg instance2 = new DaojuAddWatermelonRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddWatermelonRespMsg instance3 = new DaojuAddWatermelonRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}return msg;}
    /// <summary>
    /// uid and num occupy fields 1 and 2 and are both written unconditionally.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddYinBaoQiRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddYinBaoQiRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddYinBaoQiRespMsg), msg.GetType());}int uid_OutCS456 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS456, writer);
int num_OutCS457 = msg.num;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(num_OutCS457, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Reads uid from field 1 and num from field 2 as varint int32 values.
    /// </summary>
    private static   DaojuAddYinBaoQiRespMsg Read(com.obsarix.proto.DaojuAddYinBaoQiRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddYinBaoQiRespMsg instance = new DaojuAddYinBaoQiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddYinBaoQiRespMsg instance2 = new DaojuAddYinBaoQiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.num = num3;continue;;}

// Remaining field numbers are stored as extension data; the object is created first if this is the
// first field.
if((object)msg == null) {DaojuAddYinBaoQiRespMsg instance3 = new DaojuAddYinBaoQiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddYinBaoQiRespMsg instance4 = new DaojuAddYinBaoQiRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// Writes uid and num as fields 1 and 2 without skipping zero values.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuAddZhuanTouRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuAddZhuanTouRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuAddZhuanTouRespMsg), msg.GetType());}int uid_OutCS458 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS458, writer);
int num_OutCS459 = msg.num;;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(num_OutCS459, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Reads the same two fields the writer emits, assigning each as it arrives.
    /// </summary>
    private static   DaojuAddZhuanTouRespMsg Read(com.obsarix.proto.DaojuAddZhuanTouRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuAddZhuanTouRespMsg instance = new DaojuAddZhuanTouRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.uid = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuAddZhuanTouRespMsg instance2 = new DaojuAddZhuanTouRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}int num3 = reader.ReadInt32();msg.num = num3;continue;;}

// Unknown fields are kept and an empty stream yields a default instance.
if((object)msg == null) {DaojuAddZhuanTouRespMsg instance3 = new DaojuAddZhuanTouRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuAddZhuanTouRespMsg instance4 = new DaojuAddZhuanTouRespMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// Only uid is written, as field 1, before any retained unknown fields.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuDelBaohuRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuDelBaohuRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuDelBaohuRespMsg), msg.GetType());}int uid_OutCS460 = msg.uid;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(uid_OutCS460, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Decodes uid from field 1; other numbers fall through to extension data.
    /// </summary>
    private static   DaojuDelBaohuRespMsg Read(com.obsarix.proto.DaojuDelBaohuRespMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {if (num == 1) {if((object)msg == null) {DaojuDelBaohuRespMsg instance = new DaojuDelBaohuRespMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;};int num2 = reader.ReadInt32();msg.uid = num2;continue;;}

// Ensures a non-null return even for an input with no fields.
if((object)msg == null) {DaojuDelBaohuRespMsg instance2 = new DaojuDelBaohuRespMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuDelBaohuRespMsg instance3 = new DaojuDelBaohuRespMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}return msg;}
    /// <summary>
    /// Unlike the response writers above, this type mixes unconditional and conditional fields: pos
    /// is always written as field 1.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuUseBananaMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuUseBananaMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuUseBananaMsg), msg.GetType());}int pos_OutCS461 = msg.pos;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(pos_OutCS461, writer);
// time is an int64 written only when nonzero, so a zero time leaves field 2 out entirely and a
// reader keeps its default. For time 300 the bytes are 0x10 then 0xAC 0x02.
long time_OutCS462 = msg.time;if (time_OutCS462 != 0){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt64(time_OutCS462, writer);}
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
    /// <summary>
    /// Field 2 is read with ReadInt64 to match the 64-bit writer; reading it as int32 would not fit
    /// values above the int32 range.
    /// </summary>
    private static   DaojuUseBananaMsg Read(com.obsarix.proto.DaojuUseBananaMsg msg, ProtoBuf.ProtoReader reader){int num;while ((num = reader.ReadFieldHeader()) > 0) {;if (num == 1) {if((object)msg == null) {DaojuUseBananaMsg instance = new DaojuUseBananaMsg();ProtoBuf.ProtoReader.NoteObject(instance, reader);msg=instance;}int num2 = reader.ReadInt32();msg.pos = num2;continue;;}if (num == 2) {if((object)msg == null) {DaojuUseBananaMsg instance2 = new DaojuUseBananaMsg();ProtoBuf.ProtoReader.NoteObject(instance2, reader);msg=instance2;}long num3 = reader.ReadInt64();msg.time = num3;continue;;};

// Unmatched fields become extension data, and an empty stream returns a new instance with pos and
// time at their defaults.
if((object)msg == null) {DaojuUseBananaMsg instance3 = new DaojuUseBananaMsg();ProtoBuf.ProtoReader.NoteObject(instance3, reader);msg=instance3;}reader.AppendExtensionData(msg);}if((object)msg == null) {DaojuUseBananaMsg instance4 = new DaojuUseBananaMsg();ProtoBuf.ProtoReader.NoteObject(instance4, reader);msg=instance4;}return msg;}
    /// <summary>
    /// ErrNO is always written as field 1, even when zero, so every encoded response carries at
    /// least that header.
    /// </summary>
    private static   void Write(com.obsarix.proto.DaojuUseBananaRespMsg msg, ProtoBuf.ProtoWriter writer){if((object)(msg.GetType()) != (object)typeof(DaojuUseBananaRespMsg)){ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DaojuUseBananaRespMsg), msg.GetType());}int ErrNO_OutCS463 = msg.ErrNO;;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(ErrNO_OutCS463, writer);
// pos is written only when nonzero, unlike the request writer above, where pos is always written.
// A zero pos therefore produces no field 2 bytes.
int pos_OutCS464 = msg.pos;if (pos_OutCS464 != 0){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(pos_OutCS464, writer);}
// time uses field 3 here rather than 2, written only when nonzero; for time 1 the bytes are 0x18
// then 0x01.
long time_OutCS465 = msg.time;if (time_OutCS465 != 0){ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt64(time_OutCS465, writer);}
// Any unknown fields retained on the response are written after ErrNO, pos and time.
ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);}
  }
}
