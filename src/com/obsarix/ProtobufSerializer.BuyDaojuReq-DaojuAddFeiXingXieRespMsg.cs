/*
 * Converts a set of message types to and from protobuf wire data using protobuf-net's ProtoReader
 * and ProtoWriter, with one static Read per type and, for most of them, a matching static Write.
 * Each Read loops over field headers and creates its target lazily on the first header. It
 * registers the new object with NoteObject, sets the member for each known field number, and sends
 * every other field to the object's extension data; an empty message still yields a new, empty
 * object. Each Write first rejects subclasses, then emits fields in ascending field number, some
 * unconditionally and some only when they differ from zero or null, and finally re-emits stored
 * extension data. BuyDaojuResp nests ItemInfo messages as length-delimited sub-items and hands
 * each one to the ItemInfo overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Fills a, or a new BuyDaojuReq when a is null, from b until ReadFieldHeader returns 0,
        /// which marks the end of the message or of the enclosing sub-item. Odd field numbers 1, 3,
        /// 5 and 7 land in daoju1 to daoju4, and even numbers 2, 4, 6 and 8 land in num1 to num4,
        /// each read as a varint Int32. If a field number occurs twice, the later value overwrites
        /// the earlier one. Members whose field is absent keep what a already held.
        /// </summary>
        private static global::com.obsarix.proto.BuyDaojuReq Read(global::com.obsarix.proto.BuyDaojuReq a, global::ProtoBuf.ProtoReader b) {
            int num;
            // ReadFieldHeader returns the field number and remembers its wire type for the
            // following ReadInt32 call; a return of 0 means no fields remain, so the loop ends.
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        // The object is created only when a field actually arrives. NoteObject
                        // records the new instance with the reader before any member is read,
                        // which protobuf-net uses for its object-reference tracking.
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        // For field 1 holding 5, the bytes are 0x08 0x05: the header is (1 << 3) |
                        // 0 for wire type varint, followed by the value.
                        int daoju1 = b.ReadInt32();
                        a.daoju1 = daoju1;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num1 = b.ReadInt32();
                        a.num1 = num1;
                        break;
                    case (int)3:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int daoju2 = b.ReadInt32();
                        a.daoju2 = daoju2;
                        break;
                    case (int)4:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num2 = b.ReadInt32();
                        a.num2 = num2;
                        break;
                    case (int)5:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int daoju3 = b.ReadInt32();
                        a.daoju3 = daoju3;
                        break;
                    case (int)6:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num3 = b.ReadInt32();
                        a.num3 = num3;
                        break;
                    case (int)7:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int daoju4 = b.ReadInt32();
                        a.daoju4 = daoju4;
                        break;
                    case (int)8:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num4 = b.ReadInt32();
                        a.num4 = num4;
                        break;
                    // A field number outside 1 to 8 is passed to AppendExtensionData, which
                    // consumes its payload and stores it on the object, so it can be written back
                    // out later; the cast relies on BuyDaojuReq being IExtensible.
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            // This is reached when the stream held no fields at all, so an empty message still
            // produces a fresh instance and the caller never receives null.
            if(a == null) {
                global::com.obsarix.proto.BuyDaojuReq z = new global::com.obsarix.proto.BuyDaojuReq();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes a BuyDaojuResp as fields 1 to 5 in order. ErrNO is written even when it is 0,
        /// while num, coin and rmb are skipped at 0, so a reader leaves those members as its target
        /// already holds them. Each element of items becomes its own length-delimited field 5
        /// rather than one packed block. a must not be null, because a.GetType() is called before
        /// anything else.
        /// </summary>
        private static void Write(global::com.obsarix.proto.BuyDaojuResp a, global::ProtoBuf.ProtoWriter b) {
            // Only the exact type is accepted. A derived instance is not written as the base type;
            // ThrowUnexpectedSubtype raises an exception instead.
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.BuyDaojuResp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.BuyDaojuResp), a.GetType());
            int errNo = a.ErrNO;
            // The header byte is (1 << 3) | 0 = 0x08. A negative ErrNO such as -1 takes a ten-byte
            // varint, because protobuf sign-extends Int32 values to 64 bits on the wire.
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(errNo, b);
            int num = a.num;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            // coin and rmb are Int64 varints. For example, coin = 300 is written as 0x18 0xAC
            // 0x02: the header for field 3, then the two-byte varint of 300.
            long coin = a.coin;
            if(coin != (long)0) {
                ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, b);
                ProtoWriter.WriteInt64(coin, b);
            }
            long rmb = a.rmb;
            if(rmb != (long)0) {
                ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, b);
                ProtoWriter.WriteInt64(rmb, b);
            }
            // A null items list writes nothing, and an empty list also writes nothing, so the two
            // look the same on the wire.
            if(a.items != null) {
                foreach(global::com.obsarix.proto.ItemInfo subItem in a.items) {
                    // The header for field 5 with wire type String, which is length-delimited, is
                    // (5 << 3) | 2 = 0x2A. StartSubItem reserves room for the length, the ItemInfo
                    // overload writes the body, and EndSubItem fills in the length, so these three
                    // calls must stay paired and in this order.
                    ProtoWriter.WriteFieldHeader((int)5, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, b);
                    Write(subItem, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            // Fields that an earlier Read stored as extension data are emitted after the known
            // ones, so unknown fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Mirrors the Write above. Fields 1 to 4 set ErrNO, num, coin and rmb, field 5 yields
        /// ItemInfo entries, and any other number goes to extension data. When a is passed in
        /// non-null, it is updated in place, so its values for fields that are missing from the
        /// stream are left untouched.
        /// </summary>
        private static global::com.obsarix.proto.BuyDaojuResp Read(global::com.obsarix.proto.BuyDaojuResp a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int errNo = b.ReadInt32();
                        a.ErrNO = errNo;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num1 = b.ReadInt32();
                        a.num = num1;
                        break;
                    case (int)3:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        long coin = b.ReadInt64();
                        a.coin = coin;
                        break;
                    case (int)4:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        long rmb = b.ReadInt64();
                        a.rmb = rmb;
                        break;
                    case (int)5:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        // When a.items already holds a list, new entries are appended to it. A
                        // second run of field 5 later in the stream therefore adds to the earlier
                        // entries instead of replacing them.
                        List<global::com.obsarix.proto.ItemInfo> items = a.items;
                        if(items == null) items = new List<global::com.obsarix.proto.ItemInfo>();
                        {
                            // The current field number, 5, is captured so that the loop below can
                            // keep consuming back-to-back occurrences of that same field.
                            int fieldNumber = b.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number; any other header is left for the outer
                            // ReadFieldHeader. Three consecutive items therefore pass through this
                            // loop three times in one visit to case 5.
                            do {
                                // StartSubItem reads the length prefix and limits b to that many
                                // bytes. Read with a null target builds a new ItemInfo from those
                                // bytes, and EndSubItem checks that the body was fully consumed
                                // and restores the outer limit.
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                global::com.obsarix.proto.ItemInfo subItem = Read((global::com.obsarix.proto.ItemInfo)null, b);
                                ProtoReader.EndSubItem(token, b);
                                items.Add(subItem);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    // An unknown field is kept as extension data here just as in the other Read
                    // methods, so BuyDaojuResp must be IExtensible for the cast.
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            // A BuyDaojuResp with no fields on the wire comes back as a new instance, not null.
            if(a == null) {
                global::com.obsarix.proto.BuyDaojuResp z = new global::com.obsarix.proto.BuyDaojuResp();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes order as field 1 only when it is not null. An empty string is still written, as
        /// the header 0x0A ((1 &lt;&lt; 3) | 2) followed by the length byte 0x00, so a reader can
        /// distinguish an empty order from an absent one.
        /// </summary>
        private static void Write(global::com.obsarix.proto.CheckOrderReq a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.CheckOrderReq)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.CheckOrderReq), a.GetType());
            if(a.order != null) {
                ProtoWriter.WriteFieldHeader((int)1, WireType.String, b);
                ProtoWriter.WriteString(a.order, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a CheckOrderReq whose only known field is order (field 1); every other field
        /// number goes to extension data.
        /// </summary>
        private static global::com.obsarix.proto.CheckOrderReq Read(global::com.obsarix.proto.CheckOrderReq a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.CheckOrderReq z = new global::com.obsarix.proto.CheckOrderReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        // The null check means a.order is replaced only by a value that ReadString
                        // actually returns. If field 1 occurs twice, the last string wins.
                        string order = b.ReadString();
                        if (order != null) a.order = order;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.CheckOrderReq z = new global::com.obsarix.proto.CheckOrderReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.CheckOrderReq z = new global::com.obsarix.proto.CheckOrderReq();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Both errno and money are written unconditionally, even at 0, so every encoded
        /// CheckOrderResp carries fields 1 and 2. With errno = 0 and money = 0, the body is 0x08
        /// 0x00 0x10 0x00.
        /// </summary>
        private static void Write(global::com.obsarix.proto.CheckOrderResp a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.CheckOrderResp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.CheckOrderResp), a.GetType());
            int errno = a.errno;
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(errno, b);
            int money = a.money;
            ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
            ProtoWriter.WriteInt32(money, b);
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Fields 1 and 2 fill errno and money as varint Int32 values. Because Write always emits
        /// both, a stream from that Write sets both members even when they are 0.
        /// </summary>
        private static global::com.obsarix.proto.CheckOrderResp Read(global::com.obsarix.proto.CheckOrderResp a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.CheckOrderResp z = new global::com.obsarix.proto.CheckOrderResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int errno = b.ReadInt32();
                        a.errno = errno;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.CheckOrderResp z = new global::com.obsarix.proto.CheckOrderResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int money = b.ReadInt32();
                        a.money = money;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.CheckOrderResp z = new global::com.obsarix.proto.CheckOrderResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.CheckOrderResp z = new global::com.obsarix.proto.CheckOrderResp();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// No declared fields are written here. After the subtype check, only stored extension data
        /// goes out, so an instance without extension data encodes to zero bytes.
        /// </summary>
        private static void Write(global::com.obsarix.proto.ClickBuyButtonReq a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.ClickBuyButtonReq)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.ClickBuyButtonReq), a.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// With no known fields there is no switch: every header, whatever its number, goes to
        /// AppendExtensionData so the field is kept rather than dropped. An empty payload returns a
        /// new, empty instance.
        /// </summary>
        private static global::com.obsarix.proto.ClickBuyButtonReq Read(global::com.obsarix.proto.ClickBuyButtonReq a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                if(a == null) {
                    global::com.obsarix.proto.ClickBuyButtonReq z = new global::com.obsarix.proto.ClickBuyButtonReq();
                    a = z;
                    ProtoReader.NoteObject(a, b);
                }
                // AppendExtensionData also consumes the field's payload. Without that step, the
                // next ReadFieldHeader would start in the middle of a value.
                b.AppendExtensionData((IExtensible)a );
            }
            if(a == null) {
                global::com.obsarix.proto.ClickBuyButtonReq z = new global::com.obsarix.proto.ClickBuyButtonReq();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// name is field 1 and is written only when it is not null, including when it is an empty
        /// string. pic is field 2 and is written even when it is 0.
        /// </summary>
        private static void Write(global::com.obsarix.proto.CreateTeamReq a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.CreateTeamReq)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.CreateTeamReq), a.GetType());
            if(a.name != null) {
                ProtoWriter.WriteFieldHeader((int)1, WireType.String, b);
                ProtoWriter.WriteString(a.name, b);
            }
            int pic = a.pic;
            ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
            ProtoWriter.WriteInt32(pic, b);
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Fields 1 and 2 fill name and pic. A name that is missing from the stream keeps whatever
        /// value a held before the call.
        /// </summary>
        private static global::com.obsarix.proto.CreateTeamReq Read(global::com.obsarix.proto.CreateTeamReq a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamReq z = new global::com.obsarix.proto.CreateTeamReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        string name = b.ReadString();
                        if (name != null) a.name = name;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamReq z = new global::com.obsarix.proto.CreateTeamReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int pic = b.ReadInt32();
                        a.pic = pic;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamReq z = new global::com.obsarix.proto.CreateTeamReq();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.CreateTeamReq z = new global::com.obsarix.proto.CreateTeamReq();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// ErrNO is always written as field 1. tname, pic and tid are omitted at their empty or
        /// zero values. tname is skipped when it is null and also when it is an empty string, so a
        /// reader that sees no field 2 cannot tell which of the two was sent.
        /// </summary>
        private static void Write(global::com.obsarix.proto.CreateTeamResp a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.CreateTeamResp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.CreateTeamResp), a.GetType());
            int errNo = a.ErrNO;
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(errNo, b);
            string tName = a.tname;
            if(tName != null && tName != "") {
                ProtoWriter.WriteFieldHeader((int)2, WireType.String, b);
                ProtoWriter.WriteString(tName, b);
            }
            int pic = a.pic;
            if(pic != (int)0) {
                ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, b);
                ProtoWriter.WriteInt32(pic, b);
            }
            // tid goes out as field 4 with the header 0x20; a tid of 0 produces no bytes for this
            // field.
            int tId = a.tid;
            if(tId != (int)0) {
                ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, b);
                ProtoWriter.WriteInt32(tId, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Fields 1 to 4 fill ErrNO, tname, pic and tid. Because Write drops zero and empty values,
        /// a missing field here means the target keeps its existing or newly constructed value for
        /// that member.
        /// </summary>
        private static global::com.obsarix.proto.CreateTeamResp Read(global::com.obsarix.proto.CreateTeamResp a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamResp z = new global::com.obsarix.proto.CreateTeamResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int errNo = b.ReadInt32();
                        a.ErrNO = errNo;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamResp z = new global::com.obsarix.proto.CreateTeamResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        // ReadString on a zero-length field 2 yields an empty string rather than
                        // null, so the null check only guards against a null return.
                        string tName = b.ReadString();
                        if (tName != null) a.tname = tName;
                        break;
                    case (int)3:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamResp z = new global::com.obsarix.proto.CreateTeamResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int pic = b.ReadInt32();
                        a.pic = pic;
                        break;
                    case (int)4:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamResp z = new global::com.obsarix.proto.CreateTeamResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int tId = b.ReadInt32();
                        a.tid = tId;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.CreateTeamResp z = new global::com.obsarix.proto.CreateTeamResp();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.CreateTeamResp z = new global::com.obsarix.proto.CreateTeamResp();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// uid and pos are both written unconditionally, as fields 1 and 2. For uid = 7 and pos =
        /// 3, the body is 0x08 0x07 0x10 0x03.
        /// </summary>
        private static void Write(global::com.obsarix.proto.DaojuAddBananaRespMsg a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.DaojuAddBananaRespMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.DaojuAddBananaRespMsg), a.GetType());
            int uid = a.uid;
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(uid, b);
            int pos = a.pos;
            ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
            ProtoWriter.WriteInt32(pos, b);
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads uid from field 1 and pos from field 2; other field numbers are kept as extension
        /// data, and an empty stream gives a new instance.
        /// </summary>
        private static global::com.obsarix.proto.DaojuAddBananaRespMsg Read(global::com.obsarix.proto.DaojuAddBananaRespMsg a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBananaRespMsg z = new global::com.obsarix.proto.DaojuAddBananaRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int uid = b.ReadInt32();
                        a.uid = uid;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBananaRespMsg z = new global::com.obsarix.proto.DaojuAddBananaRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int pos = b.ReadInt32();
                        a.pos = pos;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBananaRespMsg z = new global::com.obsarix.proto.DaojuAddBananaRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.DaojuAddBananaRespMsg z = new global::com.obsarix.proto.DaojuAddBananaRespMsg();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Uses the same two-field layout as the banana message, but field 2 carries num. Both uid
        /// and num are written even when they are 0.
        /// </summary>
        private static void Write(global::com.obsarix.proto.DaojuAddBaohuRespMsg a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.DaojuAddBaohuRespMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.DaojuAddBaohuRespMsg), a.GetType());
            int uid = a.uid;
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(uid, b);
            int num = a.num;
            ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Field 2 is stored in a.num. The local variable is named num1 because num already holds
        /// the field number that drives the switch.
        /// </summary>
        private static global::com.obsarix.proto.DaojuAddBaohuRespMsg Read(global::com.obsarix.proto.DaojuAddBaohuRespMsg a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBaohuRespMsg z = new global::com.obsarix.proto.DaojuAddBaohuRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int uid = b.ReadInt32();
                        a.uid = uid;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBaohuRespMsg z = new global::com.obsarix.proto.DaojuAddBaohuRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num1 = b.ReadInt32();
                        a.num = num1;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBaohuRespMsg z = new global::com.obsarix.proto.DaojuAddBaohuRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.DaojuAddBaohuRespMsg z = new global::com.obsarix.proto.DaojuAddBaohuRespMsg();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes uid and num as fields 1 and 2, both unconditionally, followed by any stored
        /// extension data.
        /// </summary>
        private static void Write(global::com.obsarix.proto.DaojuAddBombNumRespMsg a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.DaojuAddBombNumRespMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.DaojuAddBombNumRespMsg), a.GetType());
            int uid = a.uid;
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(uid, b);
            int num = a.num;
            ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads uid and num back. A repeated field number overwrites the earlier value, and
        /// unknown numbers are appended to extension data.
        /// </summary>
        private static global::com.obsarix.proto.DaojuAddBombNumRespMsg Read(global::com.obsarix.proto.DaojuAddBombNumRespMsg a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBombNumRespMsg z = new global::com.obsarix.proto.DaojuAddBombNumRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int uid = b.ReadInt32();
                        a.uid = uid;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBombNumRespMsg z = new global::com.obsarix.proto.DaojuAddBombNumRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int num1 = b.ReadInt32();
                        a.num = num1;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddBombNumRespMsg z = new global::com.obsarix.proto.DaojuAddBombNumRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.DaojuAddBombNumRespMsg z = new global::com.obsarix.proto.DaojuAddBombNumRespMsg();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes uid and speed as fields 1 and 2, both unconditionally. A negative speed is
        /// sign-extended and therefore costs ten bytes after its header.
        /// </summary>
        private static void Write(global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg a, global::ProtoBuf.ProtoWriter b) {
            if ((object)a.GetType() != (object)typeof(global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg), a.GetType());
            int uid = a.uid;
            ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, b);
            ProtoWriter.WriteInt32(uid, b);
            int speed = a.speed;
            ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, b);
            ProtoWriter.WriteInt32(speed, b);
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads uid from field 1 and speed from field 2. As in every Read in this class, a
        /// non-null a is updated in place, and a null a leads to a new instance even when the
        /// stream is empty.
        /// </summary>
        private static global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg Read(global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg a, global::ProtoBuf.ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg z = new global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int uid = b.ReadInt32();
                        a.uid = uid;
                        break;
                    case (int)2:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg z = new global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        int speed = b.ReadInt32();
                        a.speed = speed;
                        break;
                    default:
                        if(a == null) {
                            global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg z = new global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg();
                            a = z;
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData((IExtensible)a );
                        break;
                }
            }
            if(a == null) {
                global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg z = new global::com.obsarix.proto.DaojuAddFeiXingXieRespMsg();
                a = z;
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }
    }
}
