/*
 * Serializes and deserializes several protocol message types with protobuf-net, with one static
 * Write and one static Read overload per type, all private members of the partial
 * ProtobufSerializer type model. Each Write checks that the object's runtime type is exactly the
 * declared type, emits the known fields in field-number order, writes repeated message fields by
 * calling the element type's Write overload inside a length-prefixed sub-item, and ends by
 * appending stored unknown fields. Each Read loops over field headers until the reader returns
 * zero, creates the target on the first field when the caller passed null, and routes unknown
 * field numbers into extension data. Write and Read of one type agree on field numbers and wire
 * types, so the output of one can be fed to the other.
 */
namespace com.obsarix
{
  using com.obsarix.proto;
  using System;
  using System.Collections.Generic;

  public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes fields 1 to 11 in order; every scalar is written even when zero, so the output length
    /// never shrinks for default values. obj must be non-null, because GetType is called on it
    /// first.
    /// </summary>
    private static void Write(com.obsarix.proto.GetGameUserInfoResp obj, ProtoBuf.ProtoWriter dest)
    {
      // An exact type match is required: a subclass instance would carry members this overload
      // does not know about, so it is rejected by throwing rather than being written partially.
      if (obj.GetType() != typeof(com.obsarix.proto.GetGameUserInfoResp))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetGameUserInfoResp), obj.GetType());
      long num1 = obj.rid;
      // The header is a varint of (field << 3) | wire type, so field 1 with Variant (0) is the
      // single byte 0x08; a rid of 300 then follows as the varint bytes 0xAC 0x02.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
      string name = obj.name;
      // A null name writes nothing at all for field 2, so a reader sees the field as absent and
      // keeps whatever name its target object already has.
      if (name != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(name, dest);
      }
      // WriteInt32 under the Variant wire type encodes a negative value such as -1 as a ten-byte
      // varint, so negative values cost far more space than small positive ones.
      int num2 = obj.arm;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = obj.speed;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      int num4 = obj.bnum;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      int num5 = obj.pow;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      int num6 = obj.capnum;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
      int num7 = obj.equip1;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
      int num8 = obj.equip2;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
      int num9 = obj.equip3;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
      // A null list emits no field 11 entries, which a reader cannot tell apart from an empty
      // list.
      List<ItemInfo> daojus = obj.daojus;
      if (daojus != null)
      {
        List<ItemInfo>.Enumerator enumerator = daojus.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            ItemInfo item = enumerator.Current;
            // Each element gets its own header, so three items produce three separate field-11
            // records rather than one packed block; field 11 with wire type String (2) gives the
            // header byte 0x5A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested message so that its byte length can
            // be written as the length prefix that the String wire type requires.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            com.obsarix.ProtobufSerializer.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // Unknown fields captured by an earlier Read are emitted after the known ones, so data from
      // a newer schema survives a read-then-write round trip; the cast throws InvalidCastException
      // if the type does not implement IExtensible.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Merges fields from the reader into obj, or into a new instance when obj is null, and returns
    /// that instance. A field that appears twice overwrites the earlier value for scalars.
    /// </summary>
    private static GetGameUserInfoResp Read(GetGameUserInfoResp obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns zero at the end of the message or the end of the enclosing
      // sub-item, which ends the loop; that is how a nested call stops at the boundary set by the
      // caller's StartSubItem.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // The object is created only once a field arrives, which lets a caller pass an
            // existing instance to merge into; every case repeats this check because any field
            // number can come first.
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              // The new instance is registered with the reader before any field is assigned,
              // keeping the reader's object tracking in step with creation order.
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            long num1 = source.ReadInt64();
            obj.rid = num1;
            continue;
          case 2:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            string str = source.ReadString();
            // A null result leaves the existing name unchanged instead of clearing it.
            if (str != null)
              obj.name = str;
            continue;
          case 3:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num2 = source.ReadInt32();
            obj.arm = num2;
            continue;
          case 4:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num3 = source.ReadInt32();
            obj.speed = num3;
            continue;
          case 5:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num4 = source.ReadInt32();
            obj.bnum = num4;
            continue;
          case 6:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num5 = source.ReadInt32();
            obj.pow = num5;
            continue;
          case 7:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num6 = source.ReadInt32();
            obj.capnum = num6;
            continue;
          case 8:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num7 = source.ReadInt32();
            obj.equip1 = num7;
            continue;
          case 9:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num8 = source.ReadInt32();
            obj.equip2 = num8;
            continue;
          case 10:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            int num9 = source.ReadInt32();
            obj.equip3 = num9;
            continue;
          case 11:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            // The list taken from obj is reused when present so that repeated entries spread
            // across the stream accumulate; when it is null a fresh list is created here for the
            // elements that follow.
            List<ItemInfo> daojus = obj.daojus;
            if (daojus == null)
              daojus = new List<ItemInfo>();
            // The current field number (11 here) is remembered so that the loop below can keep
            // consuming elements only while the next header carries that same number.
            int fieldNumber1 = source.FieldNumber;
            do
            {
              List<ItemInfo> list = daojus;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the nested ItemInfo Read build a new element each time, and
              // EndSubItem then checks that exactly the prefixed length was consumed.
              ItemInfo itemInfo = com.obsarix.ProtobufSerializer.Read((ItemInfo) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(itemInfo);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          // Any other field number is stored in extension data rather than skipped, so the Write
          // overload can emit it again.
          default:
            if (obj == null)
            {
              GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
              ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
              obj = gameUserInfoResp;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // An empty message yields no field headers, so the loop never creates the object; this
      // fallback still returns a fresh, registered instance rather than null.
      if (obj == null)
      {
        GetGameUserInfoResp gameUserInfoResp = new GetGameUserInfoResp();
        ProtoBuf.ProtoReader.NoteObject(gameUserInfoResp, source);
        obj = gameUserInfoResp;
      }
      return obj;
    }

    /// <summary>
    /// The type has no known fields, so the output is only its stored extension data; an instance
    /// without any produces zero bytes.
    /// </summary>
    private static void Write(com.obsarix.proto.GetLevelReqMsg obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetLevelReqMsg))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetLevelReqMsg), obj.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Every incoming field, whatever its number, is kept as extension data, because the type
    /// defines no known fields.
    /// </summary>
    private static GetLevelReqMsg Read(GetLevelReqMsg obj, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          GetLevelReqMsg getLevelReqMsg = new GetLevelReqMsg();
          ProtoBuf.ProtoReader.NoteObject(getLevelReqMsg, source);
          obj = getLevelReqMsg;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
      if (obj == null)
      {
        GetLevelReqMsg getLevelReqMsg = new GetLevelReqMsg();
        ProtoBuf.ProtoReader.NoteObject(getLevelReqMsg, source);
        obj = getLevelReqMsg;
      }
      return obj;
    }

    /// <summary>
    /// Writes field 1 always and then one field-2 sub-message per list element; a null list writes
    /// no field 2 at all.
    /// </summary>
    private static void Write(com.obsarix.proto.GetLevelRespMsg obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetLevelRespMsg))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetLevelRespMsg), obj.GetType());
      int num = obj.level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      List<LevelInfo> levels = obj.levels;
      if (levels != null)
      {
        List<LevelInfo>.Enumerator enumerator = levels.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            LevelInfo item = enumerator.Current;
            // Field 2 with wire type String gives the header byte 0x12 before each element's
            // length prefix.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            com.obsarix.ProtobufSerializer.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirrors the writer: field 1 sets the scalar, runs of field 2 are decoded as nested messages,
    /// and anything else goes to extension data.
    /// </summary>
    private static GetLevelRespMsg Read(GetLevelRespMsg obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              GetLevelRespMsg getLevelRespMsg = new GetLevelRespMsg();
              ProtoBuf.ProtoReader.NoteObject(getLevelRespMsg, source);
              obj = getLevelRespMsg;
            }
            int num1 = source.ReadInt32();
            obj.level = num1;
            continue;
          case 2:
            if (obj == null)
            {
              GetLevelRespMsg getLevelRespMsg = new GetLevelRespMsg();
              ProtoBuf.ProtoReader.NoteObject(getLevelRespMsg, source);
              obj = getLevelRespMsg;
            }
            List<LevelInfo> levels = obj.levels;
            if (levels == null)
              levels = new List<LevelInfo>();
            // A stream holding two adjacent field-2 entries is read in one pass of this do-while:
            // the first header was already consumed by the outer loop, and TryReadFieldHeader
            // consumes the second only because its number matches.
            int fieldNumber1 = source.FieldNumber;
            do
            {
              List<LevelInfo> list = levels;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              LevelInfo levelInfo = com.obsarix.ProtobufSerializer.Read((LevelInfo) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              // If another field sits between two field-2 entries, the do-while stops there and
              // the later entry re-enters this case through the outer loop.
              list.Add(levelInfo);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          default:
            if (obj == null)
            {
              GetLevelRespMsg getLevelRespMsg = new GetLevelRespMsg();
              ProtoBuf.ProtoReader.NoteObject(getLevelRespMsg, source);
              obj = getLevelRespMsg;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        GetLevelRespMsg getLevelRespMsg = new GetLevelRespMsg();
        ProtoBuf.ProtoReader.NoteObject(getLevelRespMsg, source);
        obj = getLevelRespMsg;
      }
      return obj;
    }

    /// <summary>
    /// Field 1 is always written, so a zero type still costs two bytes: the header 0x08 and the
    /// value 0x00.
    /// </summary>
    private static void Write(com.obsarix.proto.GetServerReq obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetServerReq))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetServerReq), obj.GetType());
      int num = obj.type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Uses an if/else rather than a switch because only field 1 is known; any other number is
    /// stored as extension data.
    /// </summary>
    private static GetServerReq Read(GetServerReq obj, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        // Both branches create the object lazily, because the first field seen may be either the
        // known one or an unknown one.
        if (num != 1)
        {
          if (obj == null)
          {
            GetServerReq getServerReq = new GetServerReq();
            ProtoBuf.ProtoReader.NoteObject(getServerReq, source);
            obj = getServerReq;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            GetServerReq getServerReq = new GetServerReq();
            ProtoBuf.ProtoReader.NoteObject(getServerReq, source);
            obj = getServerReq;
          }
          int num1 = source.ReadInt32();
          obj.type = num1;
        }
      }
      if (obj == null)
      {
        GetServerReq getServerReq = new GetServerReq();
        ProtoBuf.ProtoReader.NoteObject(getServerReq, source);
        obj = getServerReq;
      }
      return obj;
    }

    /// <summary>
    /// Only field 1 exists, holding one sub-message per ServerInfo, each written by the ServerInfo
    /// overload inside its own length prefix.
    /// </summary>
    private static void Write(com.obsarix.proto.GetServerResp obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetServerResp))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetServerResp), obj.GetType());
      List<ServerInfo> servers = obj.servers;
      if (servers != null)
      {
        List<ServerInfo>.Enumerator enumerator = servers.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            ServerInfo item = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            com.obsarix.ProtobufSerializer.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Field 1 entries are decoded as nested ServerInfo messages; every other field number goes to
    /// extension data.
    /// </summary>
    private static GetServerResp Read(GetServerResp obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber != 1)
        {
          if (obj == null)
          {
            GetServerResp getServerResp = new GetServerResp();
            ProtoBuf.ProtoReader.NoteObject(getServerResp, source);
            obj = getServerResp;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            GetServerResp getServerResp = new GetServerResp();
            ProtoBuf.ProtoReader.NoteObject(getServerResp, source);
            obj = getServerResp;
          }
          List<ServerInfo> servers = obj.servers;
          if (servers == null)
            servers = new List<ServerInfo>();
          // The saved number is 1, so TryReadFieldHeader keeps pulling server entries only while
          // consecutive headers are field 1.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            List<ServerInfo> list = servers;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            ServerInfo serverInfo = com.obsarix.ProtobufSerializer.Read((ServerInfo) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(serverInfo);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
        }
      }
      if (obj == null)
      {
        GetServerResp getServerResp = new GetServerResp();
        ProtoBuf.ProtoReader.NoteObject(getServerResp, source);
        obj = getServerResp;
      }
      return obj;
    }

    /// <summary>
    /// No known fields, so only stored extension data is written, the same as for GetLevelReqMsg.
    /// </summary>
    private static void Write(com.obsarix.proto.GetShopItemListReq obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetShopItemListReq))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetShopItemListReq), obj.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Every field read is kept as extension data; empty input returns a new registered instance.
    /// </summary>
    private static GetShopItemListReq Read(GetShopItemListReq obj, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          GetShopItemListReq shopItemListReq = new GetShopItemListReq();
          ProtoBuf.ProtoReader.NoteObject(shopItemListReq, source);
          obj = shopItemListReq;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) obj);
      }
      if (obj == null)
      {
        GetShopItemListReq shopItemListReq = new GetShopItemListReq();
        ProtoBuf.ProtoReader.NoteObject(shopItemListReq, source);
        obj = shopItemListReq;
      }
      return obj;
    }

    /// <summary>
    /// Writes each ShopItemInfo as its own field-1 sub-message; a null list produces no output
    /// besides extension data.
    /// </summary>
    private static void Write(com.obsarix.proto.GetShopItemListResp obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetShopItemListResp))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetShopItemListResp), obj.GetType());
      List<ShopItemInfo> items = obj.items;
      if (items != null)
      {
        List<ShopItemInfo>.Enumerator enumerator = items.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            ShopItemInfo item = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            com.obsarix.ProtobufSerializer.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Field 1 runs are decoded as nested ShopItemInfo messages through the ShopItemInfo Read
    /// overload; other fields become extension data.
    /// </summary>
    private static GetShopItemListResp Read(GetShopItemListResp obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber != 1)
        {
          if (obj == null)
          {
            GetShopItemListResp shopItemListResp = new GetShopItemListResp();
            ProtoBuf.ProtoReader.NoteObject(shopItemListResp, source);
            obj = shopItemListResp;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            GetShopItemListResp shopItemListResp = new GetShopItemListResp();
            ProtoBuf.ProtoReader.NoteObject(shopItemListResp, source);
            obj = shopItemListResp;
          }
          List<ShopItemInfo> items = obj.items;
          if (items == null)
            items = new List<ShopItemInfo>();
          int fieldNumber1 = source.FieldNumber;
          do
          {
            List<ShopItemInfo> list = items;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            ShopItemInfo shopItemInfo = com.obsarix.ProtobufSerializer.Read((ShopItemInfo) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(shopItemInfo);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
        }
      }
      if (obj == null)
      {
        GetShopItemListResp shopItemListResp = new GetShopItemListResp();
        ProtoBuf.ProtoReader.NoteObject(shopItemListResp, source);
        obj = shopItemListResp;
      }
      return obj;
    }

    /// <summary>
    /// Field 1 is written even when tid is zero, so a reader always receives an explicit value.
    /// </summary>
    private static void Write(com.obsarix.proto.GetTeamInfoReq obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetTeamInfoReq))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetTeamInfoReq), obj.GetType());
      int num = obj.tid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Field 1 overwrites tid; a repeated field 1 leaves the last value read.
    /// </summary>
    private static GetTeamInfoReq Read(GetTeamInfoReq obj, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (obj == null)
          {
            GetTeamInfoReq getTeamInfoReq = new GetTeamInfoReq();
            ProtoBuf.ProtoReader.NoteObject(getTeamInfoReq, source);
            obj = getTeamInfoReq;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            GetTeamInfoReq getTeamInfoReq = new GetTeamInfoReq();
            ProtoBuf.ProtoReader.NoteObject(getTeamInfoReq, source);
            obj = getTeamInfoReq;
          }
          int num1 = source.ReadInt32();
          obj.tid = num1;
        }
      }
      if (obj == null)
      {
        GetTeamInfoReq getTeamInfoReq = new GetTeamInfoReq();
        ProtoBuf.ProtoReader.NoteObject(getTeamInfoReq, source);
        obj = getTeamInfoReq;
      }
      return obj;
    }

    /// <summary>
    /// Unlike the other writers, only field 1 is unconditional; fields 2 to 5 are skipped when they
    /// hold their empty or zero value, so a minimal message is just the field-1 header and value.
    /// </summary>
    private static void Write(com.obsarix.proto.GetTeamInfoResp obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetTeamInfoResp))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetTeamInfoResp), obj.GetType());
      int num1 = obj.ErrNO;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      string tname = obj.tname;
      // Both a null tname and one equal to the literal compared here are left out of the output.
      if (tname != null && tname != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tname, dest);
      }
      int num2 = obj.pnum;
      // When pnum is zero nothing is written, and the reader then keeps the value its target
      // already had instead of receiving an explicit zero.
      if (num2 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = obj.exploits;
      if (num3 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      long num4 = obj.rid;
      // rid is a long, so the comparison is against 0L and the value is written with WriteInt64
      // under the same Variant wire type.
      if (num4 != 0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
      }
      // Extension data is appended last, after whichever of fields 2 to 5 were actually written.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 5 in any order they arrive; fields the writer skipped for being zero or
    /// empty are simply absent, leaving the target's existing values in place.
    /// </summary>
    private static GetTeamInfoResp Read(GetTeamInfoResp obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
              ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
              obj = getTeamInfoResp;
            }
            int num1 = source.ReadInt32();
            obj.ErrNO = num1;
            continue;
          case 2:
            if (obj == null)
            {
              GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
              ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
              obj = getTeamInfoResp;
            }
            // A null string does not overwrite tname, matching the writer, which omits null
            // values.
            string str = source.ReadString();
            if (str != null)
              obj.tname = str;
            continue;
          case 3:
            if (obj == null)
            {
              GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
              ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
              obj = getTeamInfoResp;
            }
            int num2 = source.ReadInt32();
            obj.pnum = num2;
            continue;
          case 4:
            if (obj == null)
            {
              GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
              ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
              obj = getTeamInfoResp;
            }
            int num3 = source.ReadInt32();
            obj.exploits = num3;
            continue;
          case 5:
            if (obj == null)
            {
              GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
              ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
              obj = getTeamInfoResp;
            }
            long num4 = source.ReadInt64();
            obj.rid = num4;
            continue;
          default:
            if (obj == null)
            {
              GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
              ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
              obj = getTeamInfoResp;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        GetTeamInfoResp getTeamInfoResp = new GetTeamInfoResp();
        ProtoBuf.ProtoReader.NoteObject(getTeamInfoResp, source);
        obj = getTeamInfoResp;
      }
      return obj;
    }

    /// <summary>
    /// Both fields are written even when zero, so every encoded message carries the field 1 and
    /// field 2 headers (0x08 and 0x10).
    /// </summary>
    private static void Write(com.obsarix.proto.GetTeamReq obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(com.obsarix.proto.GetTeamReq))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.GetTeamReq), obj.GetType());
      int num1 = obj.startNum;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      int num2 = obj.endNum;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Field 1 sets startNum and field 2 sets endNum; no relation between the two values is checked
    /// here, and other field numbers go to extension data.
    /// </summary>
    private static GetTeamReq Read(GetTeamReq obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              GetTeamReq getTeamReq = new GetTeamReq();
              ProtoBuf.ProtoReader.NoteObject(getTeamReq, source);
              obj = getTeamReq;
            }
            int num1 = source.ReadInt32();
            obj.startNum = num1;
            continue;
          case 2:
            if (obj == null)
            {
              GetTeamReq getTeamReq = new GetTeamReq();
              ProtoBuf.ProtoReader.NoteObject(getTeamReq, source);
              obj = getTeamReq;
            }
            int num2 = source.ReadInt32();
            obj.endNum = num2;
            continue;
          default:
            if (obj == null)
            {
              GetTeamReq getTeamReq = new GetTeamReq();
              ProtoBuf.ProtoReader.NoteObject(getTeamReq, source);
              obj = getTeamReq;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // With no fields in the input the result is a new instance, registered with the reader like
      // the instances created inside the loop.
      if (obj == null)
      {
        GetTeamReq getTeamReq = new GetTeamReq();
        ProtoBuf.ProtoReader.NoteObject(getTeamReq, source);
        obj = getTeamReq;
      }
      return obj;
    }
  }
}
