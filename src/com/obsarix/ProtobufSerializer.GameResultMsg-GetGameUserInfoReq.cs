/*
 * Converts several protocol message types to and from the protobuf wire format, with one Write and
 * one Read overload per type, all static members of a TypeModel subclass. Each Write first rejects
 * any subclass of the exact type, then emits each field as a field header plus value, and finally
 * re-emits whatever unknown fields the message kept. Each Read loops over field headers until the
 * reader reports the end of the current message, dispatches on the field number, and creates the
 * message lazily on the first field it sees. Nested message fields and list elements go through
 * the matching Read or Write overload, bracketed by StartSubItem and EndSubItem so that each gets
 * its own length-prefixed span. A Read always returns a non-null instance, even for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.obsarix.proto;

namespace com.obsarix
{
 public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
  {
      /// <summary>
      /// Builds or updates a GameResultMsg from the reader: fields 1 to 4 are nested ResultInfo
      /// messages stored in f1, f2, f3 and my, fields 5 and 6 are int32 values stored in win and
      /// myRank, and any other field number is kept as extension data. Passing an existing message
      /// merges into it instead of replacing it.
      /// </summary>
      private static com.obsarix.proto.GameResultMsg Read(com.obsarix.proto.GameResultMsg message, ProtoBuf.ProtoReader reader)
      {
         int field;
         // ReadFieldHeader returns 0 once the current message's bytes are used up, either at the
         // end of the stream or at the end of the enclosing sub-item's length, so the loop ends
         // there.
         while ((field = reader.ReadFieldHeader()) > 0) {
            // The nested if/else chain is a dispatch on the field number: 1 goes to the final else
            // branch, 2 to the next block, 3 to the else of the field != 3 test, 4, 5 and 6 to
            // their own branches, and anything else to extension data.
            if (field != 1)
            {
               if (field == 2)
               {
                  // The message is created only when a field actually arrives, so a
                  // caller-supplied instance is kept and updated instead of being replaced.
                  if (message == null)
                  {
                     com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                     // Registers the new object with the reader before any of its fields are
                     // filled in, which is the order the reader needs in order to track the object
                     // by reference.
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  // The current f2 value is passed in so that a second occurrence of field 2
                  // merges into the first ResultInfo instead of discarding it, as protobuf does
                  // for repeated non-repeated message fields.
                  com.obsarix.proto.ResultInfo current = message.f2;
                  // StartSubItem reads the length prefix and limits the reader to that many bytes,
                  // so the nested Read stops at the end of the ResultInfo; EndSubItem must use the
                  // same token to restore the outer limit.
                  SubItemToken token = ProtoReader.StartSubItem(reader);
                  com.obsarix.proto.ResultInfo resultInfo = com.obsarix.ProtobufSerializer.Read(current, reader);
                  ProtoReader.EndSubItem(token, reader);
                  // The nested Read always returns an instance, so this test only guards the
                  // assignment; with an existing f2 it is the same object that was updated in
                  // place.
                  if (resultInfo != null)
                  {
                     message.f2 = resultInfo;
                  }
               }
               else
               {
                  if (field != 3)
                  {
                     if (field == 4)
                     {
                        if (message == null)
                        {
                           com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                           ProtoReader.NoteObject(created, reader);
                           message = created;
                        }
                        // Same merge pattern as fields 1 to 3, applied to the my field for field
                        // number 4.
                        com.obsarix.proto.ResultInfo my = message.my;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        com.obsarix.proto.ResultInfo resultInfo = com.obsarix.ProtobufSerializer.Read(my, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (resultInfo != null)
                        {
                           message.my = resultInfo;
                        }
                     }
                     else
                     {
                        if (field == 5)
                        {
                           if (message == null)
                           {
                              com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                              ProtoReader.NoteObject(created, reader);
                              message = created;
                           }
                           // Read as a varint int32; a value written as -1 arrives as a ten-byte
                           // varint and still comes back as -1.
                           int value = reader.ReadInt32();
                           message.win = value;
                        }
                        else
                        {
                           if (field == 6)
                           {
                              if (message == null)
                              {
                                 com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                                 ProtoReader.NoteObject(created, reader);
                                 message = created;
                              }
                              int value = reader.ReadInt32();
                              message.myRank = value;
                           }
                           else
                           {
                              // Any field number other than 1 to 6 ends up here, and the message
                              // is created even if this is the only field present.
                              if (message == null)
                              {
                                 com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                                 ProtoReader.NoteObject(created, reader);
                                 message = created;
                              }
                              // Copies the raw bytes of the unrecognised field into the message's
                              // extension store, so a later Write can send them back out
                              // unchanged.
                              reader.AppendExtensionData(message);
                           }
                        }
                     }
                  }
                  else
                  {
                     if (message == null)
                     {
                        com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                     }
                     com.obsarix.proto.ResultInfo current = message.f3;
                     SubItemToken token = ProtoReader.StartSubItem(reader);
                     com.obsarix.proto.ResultInfo resultInfo = com.obsarix.ProtobufSerializer.Read(current, reader);
                     ProtoReader.EndSubItem(token, reader);
                     if (resultInfo != null)
                     {
                        message.f3 = resultInfo;
                     }
                  }
               }
            }
            else
            {
               if (message == null)
               {
                  com.obsarix.proto.GameResultMsg created = new com.obsarix.proto.GameResultMsg();
                  ProtoReader.NoteObject(created, reader);
                  message = created;
               }
               com.obsarix.proto.ResultInfo current = message.f1;
               SubItemToken token = ProtoReader.StartSubItem(reader);
               com.obsarix.proto.ResultInfo resultInfo = com.obsarix.ProtobufSerializer.Read(current, reader);
               ProtoReader.EndSubItem(token, reader);
               if (resultInfo != null)
               {
                  message.f1 = resultInfo;
               }
            }
         }

         // Reached with a null message only when no field header was read at all, for example for
         // a zero-length sub-item; the caller then still gets an empty instance instead of null.
         if (message == null)
         {
            com.obsarix.proto.GameResultMsg result = new com.obsarix.proto.GameResultMsg();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// GetDaojuReq has no mapped fields, so writing it emits only the unknown fields it carried
      /// in, and an instance without any produces zero bytes.
      /// </summary>
      private static void Write(com.obsarix.proto.GetDaojuReq message, ProtoWriter writer)
      {
         // Only the exact type is accepted; a derived type would have fields this method does not
         // know how to write, so ThrowUnexpectedSubtype stops the write with an exception.
         if (message.GetType() != typeof(com.obsarix.proto.GetDaojuReq))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetDaojuReq), message.GetType());
         }
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Every field of GetDaojuReq is unknown to this method, so each one is copied into extension
      /// data; an empty payload still yields a new instance.
      /// </summary>
      private static com.obsarix.proto.GetDaojuReq Read(com.obsarix.proto.GetDaojuReq message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null)
            {
               com.obsarix.proto.GetDaojuReq created = new com.obsarix.proto.GetDaojuReq();
               ProtoReader.NoteObject(created, reader);
               message = created;
            }
            reader.AppendExtensionData(message);
         }

         if (message == null)
         {
            com.obsarix.proto.GetDaojuReq result = new com.obsarix.proto.GetDaojuReq();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// Writes GetDaojuResp as num in field 1, each items entry as a nested ItemInfo in field 2,
      /// and c_props1 to c_props4 in fields 3 to 6, then any kept extension data.
      /// </summary>
      private static void Write(com.obsarix.proto.GetDaojuResp message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetDaojuResp))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetDaojuResp), message.GetType());
         }
         // num is written even when it is 0, unlike the c_props fields below, so field 1 is always
         // present in the output.
         int num = message.num;
         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
         ProtoWriter.WriteInt32(num, writer);
         // A null list writes nothing at all, and so does an empty list; the two cases look the
         // same to a reader.
         List<com.obsarix.proto.ItemInfo> items = message.items;
         if (items != null)
         {
            using (List<com.obsarix.proto.ItemInfo>.Enumerator enumerator = items.GetEnumerator())
            {
               while (enumerator.MoveNext())
               {
                  com.obsarix.proto.ItemInfo itemInfo = enumerator.Current;
                  // Each element gets its own field-2 header, so a list of three items produces
                  // three separate tagged entries; with WireType.String the tag byte is 2 * 8 + 2
                  // = 18.
                  ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                  // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                  // once the nested Write has finished, so the token must be passed back after
                  // exactly one nested write.
                  SubItemToken token = ProtoWriter.StartSubItem(itemInfo, writer);
                  com.obsarix.ProtobufSerializer.Write(itemInfo, writer);
                  ProtoWriter.EndSubItem(token, writer);
               }
            }
         }
         int props1 = message.c_props1;
         // A zero value is omitted from the output, so after a round trip the field keeps whatever
         // value the GetDaojuResp constructor gave it; for example c_props1 = 0 writes no field-3
         // entry.
         if (props1 != 0)
         {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(props1, writer);
         }
         int props2 = message.c_props2;
         if (props2 != 0)
         {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(props2, writer);
         }
         int props3 = message.c_props3;
         if (props3 != 0)
         {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(props3, writer);
         }
         int props4 = message.c_props4;
         if (props4 != 0)
         {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(props4, writer);
         }
         // Appended last, after all known fields, so the copied unknown fields follow fields 1 to
         // 6 in the output.
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Inverse of the Write above: field 1 to num, field 2 to ItemInfo elements, fields 3 to 6 to
      /// c_props1 to c_props4, and any other field number to extension data.
      /// </summary>
      private static com.obsarix.proto.GetDaojuResp Read(com.obsarix.proto.GetDaojuResp message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            // Dispatch by negative tests: each field != n check falls through to the next one, so
            // the else branch that matches is always the one for the first n that equals the
            // field.
            if (field != 1)
            {
               if (field != 2)
               {
                  if (field != 3)
                  {
                     if (field != 4)
                     {
                        if (field != 5)
                        {
                           if (field != 6)
                           {
                              if (message == null)
                              {
                                 com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                                 ProtoReader.NoteObject(created, reader);
                                 message = created;
                              }
                              reader.AppendExtensionData(message);
                           }
                           else
                           {
                              if (message == null)
                              {
                                 com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                                 ProtoReader.NoteObject(created, reader);
                                 message = created;
                              }
                              int value = reader.ReadInt32();
                              message.c_props4 = value;
                           }
                        }
                        else
                        {
                           if (message == null)
                           {
                              com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                              ProtoReader.NoteObject(created, reader);
                              message = created;
                           }
                           int value = reader.ReadInt32();
                           message.c_props3 = value;
                        }
                     }
                     else
                     {
                        if (message == null)
                        {
                           com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                           ProtoReader.NoteObject(created, reader);
                           message = created;
                        }
                        int value = reader.ReadInt32();
                        message.c_props2 = value;
                     }
                  }
                  else
                  {
                     if (message == null)
                     {
                        com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                     }
                     int value = reader.ReadInt32();
                     message.c_props1 = value;
                  }
               }
               else
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  List<com.obsarix.proto.ItemInfo> list = message.items;
                  if (list == null)
                  {
                     list = new List<com.obsarix.proto.ItemInfo>();
                  }
                  // The header already read for this element is reused as the number to look for,
                  // so the do/while keeps consuming elements for as long as the very next header
                  // carries field number 2.
                  field = reader.FieldNumber;
                  do
                  {
                     SubItemToken token = ProtoReader.StartSubItem(reader);
                     // Passing default gives the nested Read a null target, so every element is
                     // built as a new ItemInfo instead of being merged into an earlier one.
                     com.obsarix.proto.ItemInfo itemInfo = com.obsarix.ProtobufSerializer.Read(default(com.obsarix.proto.ItemInfo), reader);
                     ProtoReader.EndSubItem(token, reader);
                     list.Add(itemInfo);
                  }
                  while (reader.TryReadFieldHeader(field));
               }
            }
            else
            {
               if (message == null)
               {
                  com.obsarix.proto.GetDaojuResp created = new com.obsarix.proto.GetDaojuResp();
                  ProtoReader.NoteObject(created, reader);
                  message = created;
               }
               // Field 1 is assigned directly, so if it appears twice the later value wins.
               int value = reader.ReadInt32();
               message.num = value;
            }
         }

         if (message == null)
         {
            com.obsarix.proto.GetDaojuResp result = new com.obsarix.proto.GetDaojuResp();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// GetEquipReq, like GetDaojuReq, has no mapped fields, so only its extension data is
      /// written.
      /// </summary>
      private static void Write(com.obsarix.proto.GetEquipReq message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetEquipReq))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetEquipReq), message.GetType());
         }
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Every field is copied into extension data; an empty payload yields a new instance.
      /// </summary>
      private static com.obsarix.proto.GetEquipReq Read(com.obsarix.proto.GetEquipReq message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null)
            {
               com.obsarix.proto.GetEquipReq created = new com.obsarix.proto.GetEquipReq();
               ProtoReader.NoteObject(created, reader);
               message = created;
            }
            reader.AppendExtensionData(message);
         }

         if (message == null)
         {
            com.obsarix.proto.GetEquipReq result = new com.obsarix.proto.GetEquipReq();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// Same layout as GetDaojuResp except that there are three int32 fields, equip1 to equip3 in
      /// fields 3 to 5, each omitted when it is 0.
      /// </summary>
      private static void Write(com.obsarix.proto.GetEquipResp message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetEquipResp))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetEquipResp), message.GetType());
         }
         int num = message.num;
         // num is always written, even when it is 0, so field 1 appears in every encoded
         // GetEquipResp.
         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
         ProtoWriter.WriteInt32(num, writer);
         List<com.obsarix.proto.ItemInfo> items = message.items;
         if (items != null)
         {
            using (List<com.obsarix.proto.ItemInfo>.Enumerator enumerator = items.GetEnumerator())
            {
               while (enumerator.MoveNext())
               {
                  com.obsarix.proto.ItemInfo itemInfo = enumerator.Current;
                  ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(itemInfo, writer);
                  com.obsarix.ProtobufSerializer.Write(itemInfo, writer);
                  ProtoWriter.EndSubItem(token, writer);
               }
            }
         }
         // The zero check means an equip value of 0 and an absent field look the same to a reader.
         int equip1 = message.equip1;
         if (equip1 != 0)
         {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equip1, writer);
         }
         int equip2 = message.equip2;
         if (equip2 != 0)
         {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equip2, writer);
         }
         int equip3 = message.equip3;
         if (equip3 != 0)
         {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equip3, writer);
         }
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Maps field 1 to num, repeated field 2 to ItemInfo elements, fields 3 to 5 to equip1 to
      /// equip3, and any other field number to extension data.
      /// </summary>
      private static com.obsarix.proto.GetEquipResp Read(com.obsarix.proto.GetEquipResp message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1)
            {
               if (field != 2)
               {
                  if (field != 3)
                  {
                     if (field != 4)
                     {
                        if (field != 5)
                        {
                           if (message == null)
                           {
                              com.obsarix.proto.GetEquipResp created = new com.obsarix.proto.GetEquipResp();
                              ProtoReader.NoteObject(created, reader);
                              message = created;
                           }
                           reader.AppendExtensionData(message);
                        }
                        else
                        {
                           if (message == null)
                           {
                              com.obsarix.proto.GetEquipResp created = new com.obsarix.proto.GetEquipResp();
                              ProtoReader.NoteObject(created, reader);
                              message = created;
                           }
                           int value = reader.ReadInt32();
                           message.equip3 = value;
                        }
                     }
                     else
                     {
                        if (message == null)
                        {
                           com.obsarix.proto.GetEquipResp created = new com.obsarix.proto.GetEquipResp();
                           ProtoReader.NoteObject(created, reader);
                           message = created;
                        }
                        int value = reader.ReadInt32();
                        message.equip2 = value;
                     }
                  }
                  else
                  {
                     if (message == null)
                     {
                        com.obsarix.proto.GetEquipResp created = new com.obsarix.proto.GetEquipResp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                     }
                     int value = reader.ReadInt32();
                     message.equip1 = value;
                  }
               }
               else
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetEquipResp created = new com.obsarix.proto.GetEquipResp();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  List<com.obsarix.proto.ItemInfo> list = message.items;
                  if (list == null)
                  {
                     list = new List<com.obsarix.proto.ItemInfo>();
                  }
                  // Repeats the element loop for consecutive field-2 entries; an entry with
                  // another field number in between ends the loop and is handled by the outer
                  // while.
                  field = reader.FieldNumber;
                  do
                  {
                     SubItemToken token = ProtoReader.StartSubItem(reader);
                     com.obsarix.proto.ItemInfo itemInfo = com.obsarix.ProtobufSerializer.Read(default(com.obsarix.proto.ItemInfo), reader);
                     ProtoReader.EndSubItem(token, reader);
                     list.Add(itemInfo);
                  }
                  while (reader.TryReadFieldHeader(field));
               }
            }
            else
            {
               if (message == null)
               {
                  com.obsarix.proto.GetEquipResp created = new com.obsarix.proto.GetEquipResp();
                  ProtoReader.NoteObject(created, reader);
                  message = created;
               }
               int value = reader.ReadInt32();
               message.num = value;
            }
         }

         if (message == null)
         {
            com.obsarix.proto.GetEquipResp result = new com.obsarix.proto.GetEquipResp();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// Writes rid as an int64 in field 1 and startNum and endNum as int32 values in fields 2 and
      /// 3, all three without a zero check, so each is written even when it is 0.
      /// </summary>
      private static void Write(com.obsarix.proto.GetFriendReq message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetFriendReq))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetFriendReq), message.GetType());
         }
         // WriteInt64 encodes the full 64-bit range as a varint; a small positive rid such as 5
         // takes one byte after the tag.
         long rid = message.rid;
         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
         ProtoWriter.WriteInt64(rid, writer);
         int startNum = message.startNum;
         ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
         ProtoWriter.WriteInt32(startNum, writer);
         int endNum = message.endNum;
         ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
         ProtoWriter.WriteInt32(endNum, writer);
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Field 1 is read with ReadInt64 to match the int64 writer; fields 2 and 3 go to startNum
      /// and endNum, and anything else goes to extension data.
      /// </summary>
      private static com.obsarix.proto.GetFriendReq Read(com.obsarix.proto.GetFriendReq message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1)
            {
               if (field != 2)
               {
                  if (field != 3)
                  {
                     if (message == null)
                     {
                        com.obsarix.proto.GetFriendReq created = new com.obsarix.proto.GetFriendReq();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                     }
                     reader.AppendExtensionData(message);
                  }
                  else
                  {
                     if (message == null)
                     {
                        com.obsarix.proto.GetFriendReq created = new com.obsarix.proto.GetFriendReq();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                     }
                     int value = reader.ReadInt32();
                     message.endNum = value;
                  }
               }
               else
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetFriendReq created = new com.obsarix.proto.GetFriendReq();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  int value = reader.ReadInt32();
                  message.startNum = value;
               }
            }
            else
            {
               if (message == null)
               {
                  com.obsarix.proto.GetFriendReq created = new com.obsarix.proto.GetFriendReq();
                  ProtoReader.NoteObject(created, reader);
                  message = created;
               }
               // Reading field 1 with ReadInt64 keeps values above the int32 range intact; reading
               // it as int32 would not.
               long value = reader.ReadInt64();
               message.rid = value;
            }
         }

         if (message == null)
         {
            com.obsarix.proto.GetFriendReq result = new com.obsarix.proto.GetFriendReq();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// Writes each FriendInfo in users as its own field-1 sub-message, then totalNum in field 2,
      /// which is always written, then extension data.
      /// </summary>
      private static void Write(com.obsarix.proto.GetFriendResp message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetFriendResp))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetFriendResp), message.GetType());
         }
         List<com.obsarix.proto.FriendInfo> users = message.users;
         if (users != null)
         {
            using (List<com.obsarix.proto.FriendInfo>.Enumerator enumerator = users.GetEnumerator())
            {
               while (enumerator.MoveNext())
               {
                  com.obsarix.proto.FriendInfo friendInfo = enumerator.Current;
                  ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(friendInfo, writer);
                  com.obsarix.ProtobufSerializer.Write(friendInfo, writer);
                  ProtoWriter.EndSubItem(token, writer);
               }
            }
         }
         // totalNum is written as a separate field and is not computed from users, so the two can
         // differ.
         int totalNum = message.totalNum;
         ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
         ProtoWriter.WriteInt32(totalNum, writer);
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Field 1 collects FriendInfo elements, field 2 sets totalNum, and any other field number
      /// goes to extension data.
      /// </summary>
      private static com.obsarix.proto.GetFriendResp Read(com.obsarix.proto.GetFriendResp message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1)
            {
               if (field != 2)
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetFriendResp created = new com.obsarix.proto.GetFriendResp();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  reader.AppendExtensionData(message);
               }
               else
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetFriendResp created = new com.obsarix.proto.GetFriendResp();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  int value = reader.ReadInt32();
                  message.totalNum = value;
               }
            }
            else
            {
               if (message == null)
               {
                  com.obsarix.proto.GetFriendResp created = new com.obsarix.proto.GetFriendResp();
                  ProtoReader.NoteObject(created, reader);
                  message = created;
               }
               List<com.obsarix.proto.FriendInfo> list = message.users;
               if (list == null)
               {
                  list = new List<com.obsarix.proto.FriendInfo>();
               }
               // Same consecutive-element loop as in the item lists, here keyed on field 1.
               field = reader.FieldNumber;
               do
               {
                  SubItemToken token = ProtoReader.StartSubItem(reader);
                  // A null target means each FriendInfo is decoded into a new object.
                  com.obsarix.proto.FriendInfo friendInfo = com.obsarix.ProtobufSerializer.Read(default(com.obsarix.proto.FriendInfo), reader);
                  ProtoReader.EndSubItem(token, reader);
                  list.Add(friendInfo);
               }
               while (reader.TryReadFieldHeader(field));
            }
         }

         if (message == null)
         {
            com.obsarix.proto.GetFriendResp result = new com.obsarix.proto.GetFriendResp();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// GetGameInfoReq has no mapped fields, so only its extension data is written.
      /// </summary>
      private static void Write(com.obsarix.proto.GetGameInfoReq message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetGameInfoReq))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetGameInfoReq), message.GetType());
         }
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Every incoming field is kept as extension data; an empty payload yields a new instance.
      /// </summary>
      private static com.obsarix.proto.GetGameInfoReq Read(com.obsarix.proto.GetGameInfoReq message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null)
            {
               com.obsarix.proto.GetGameInfoReq created = new com.obsarix.proto.GetGameInfoReq();
               ProtoReader.NoteObject(created, reader);
               message = created;
            }
            reader.AppendExtensionData(message);
         }

         if (message == null)
         {
            com.obsarix.proto.GetGameInfoReq result = new com.obsarix.proto.GetGameInfoReq();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// Writes type as an always-present int32 in field 1 and msg1 as a nested GameInfo1Msg in
      /// field 2, then extension data.
      /// </summary>
      private static void Write(com.obsarix.proto.GetGameInfoResp message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetGameInfoResp))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetGameInfoResp), message.GetType());
         }
         int type = message.type;
         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
         ProtoWriter.WriteInt32(type, writer);
         com.obsarix.proto.GameInfo1Msg msg = message.msg1;
         // A null msg1 is omitted entirely, so no field-2 header appears in the output.
         if (msg != null)
         {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(msg, writer);
            com.obsarix.ProtobufSerializer.Write(msg, writer);
            ProtoWriter.EndSubItem(token, writer);
         }
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Field 1 sets type, field 2 merges into msg1, and any other field number goes to extension
      /// data.
      /// </summary>
      private static com.obsarix.proto.GetGameInfoResp Read(com.obsarix.proto.GetGameInfoResp message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1)
            {
               if (field != 2)
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetGameInfoResp created = new com.obsarix.proto.GetGameInfoResp();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  reader.AppendExtensionData(message);
               }
               else
               {
                  if (message == null)
                  {
                     com.obsarix.proto.GetGameInfoResp created = new com.obsarix.proto.GetGameInfoResp();
                     ProtoReader.NoteObject(created, reader);
                     message = created;
                  }
                  // The existing msg1 is passed as the target, so repeated field-2 entries merge
                  // into one GameInfo1Msg instead of the last one replacing the rest.
                  com.obsarix.proto.GameInfo1Msg msg1 = message.msg1;
                  SubItemToken token = ProtoReader.StartSubItem(reader);
                  com.obsarix.proto.GameInfo1Msg gameInfo1Msg = com.obsarix.ProtobufSerializer.Read(msg1, reader);
                  ProtoReader.EndSubItem(token, reader);
                  if (gameInfo1Msg != null)
                  {
                     message.msg1 = gameInfo1Msg;
                  }
               }
            }
            else
            {
               if (message == null)
               {
                  com.obsarix.proto.GetGameInfoResp created = new com.obsarix.proto.GetGameInfoResp();
                  ProtoReader.NoteObject(created, reader);
                  message = created;
               }
               int value = reader.ReadInt32();
               message.type = value;
            }
         }

         if (message == null)
         {
            com.obsarix.proto.GetGameInfoResp result = new com.obsarix.proto.GetGameInfoResp();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }

      /// <summary>
      /// GetGameUserInfoReq has no mapped fields; writing it emits only its extension data.
      /// </summary>
      private static void Write(com.obsarix.proto.GetGameUserInfoReq message, ProtoWriter writer)
      {
         if (message.GetType() != typeof(com.obsarix.proto.GetGameUserInfoReq))
         {
            TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetGameUserInfoReq), message.GetType());
         }
         ProtoWriter.AppendExtensionData(message, writer);
      }

      /// <summary>
      /// Copies each incoming field into extension data and returns a new empty instance when the
      /// payload has no fields.
      /// </summary>
      private static com.obsarix.proto.GetGameUserInfoReq Read(com.obsarix.proto.GetGameUserInfoReq message, ProtoReader reader)
      {
         int field;
         while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null)
            {
               com.obsarix.proto.GetGameUserInfoReq created = new com.obsarix.proto.GetGameUserInfoReq();
               ProtoReader.NoteObject(created, reader);
               message = created;
            }
            reader.AppendExtensionData(message);
         }

         if (message == null)
         {
            com.obsarix.proto.GetGameUserInfoReq result = new com.obsarix.proto.GetGameUserInfoReq();
            ProtoReader.NoteObject(result, reader);
            message = result;
         }
         return message;
      }
   }
}
