// Messages of the game (match) server, fields and tags as com.obsarix.ProtobufSerializer writes them.
using System.Collections.Generic;
using ProtoBuf;
namespace com.obsarix.proto
{
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddBananaRespMsg")]
  [System.Serializable]
  public partial class DaojuAddBananaRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddBananaRespMsg carries two required ints: uid under tag 1 and pos under tag 2, both
    /// written as plain varints. protobuf-net creates instances through this public parameterless
    /// constructor while reading, so it has to stay public and parameterless. Worked bytes: uid 5
    /// and pos 300 serialize as 08 05 10 AC 02, which is five bytes. 300 needs two seven-bit
    /// groups, so its varint is AC 02.
    /// </summary>
    public DaojuAddBananaRespMsg() {}
    
    /// <summary>
    /// Required fields are written even when they hold 0. So uid 0 still costs the two bytes 08 00,
    /// and a reader always finds tag 1 in a payload written by this class.
    /// </summary>
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// pos uses TwosComplement, so a negative value is sign-extended to 64 bits and takes ten
    /// bytes. For example, -1 becomes key 10 followed by FF FF FF FF FF FF FF FF FF 01. Changing
    /// this to ZigZag or FixedSize would change the bytes, and any peer still reading the old
    /// layout would decode wrong values.
    /// </summary>
    private int _pos;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// Stores fields read from the wire whose tag numbers this class does not declare. A payload
    /// carrying extra tags keeps them, and they are written back out when the object is serialized
    /// again. The field stays null until something requests it with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Hands the ref field to protobuf-net's Extensible helper. With createIfMissing true, the
    /// helper creates a buffer and stores it in extensionObject. With false, it returns whatever is
    /// stored, which may still be null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddBaohuRespMsg")]
  [System.Serializable]
  public partial class DaojuAddBaohuRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddBaohuRespMsg has uid on tag 1 and num on tag 2, the same shape as the AddBombNum,
    /// AddLuZhang, AddYinBaoQi and AddZhuanTou responses. The payload carries only tag numbers and
    /// values, not a type name. A receiver therefore has to learn which of these classes to decode
    /// from context outside these bytes.
    /// </summary>
    public DaojuAddBaohuRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// num sits on tag 2, where DaojuAddBananaRespMsg keeps pos. protobuf-net matches fields by
    /// number only, so Banana bytes decode here without error and num receives the pos value. For
    /// example, 08 05 10 AC 02 reads back as uid 5, num 300.
    /// </summary>
    private int _num;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddBombNumRespMsg")]
  [System.Serializable]
  public partial class DaojuAddBombNumRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddBombNumRespMsg is laid out exactly like DaojuAddBaohuRespMsg. When uid and num are
    /// both between 0 and 127, each varint is one byte, and the whole message is four bytes: 08,
    /// the uid byte, 10, the num byte.
    /// </summary>
    public DaojuAddBombNumRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// num is a signed int with no range check in this class. Values from 0 to 127 encode in one
    /// byte, 128 to 16383 in two, and up to 2147483647 in five. Any negative count takes ten bytes,
    /// as with pos above.
    /// </summary>
    private int _num;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddFeiXingXieRespMsg")]
  [System.Serializable]
  public partial class DaojuAddFeiXingXieRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddFeiXingXieRespMsg pairs uid on tag 1 with speed on tag 2. DaojuAddHuaLunXieRespMsg
    /// and DaojuAddTanTiaoXieRespMsg declare the identical layout, so bytes from any of the three
    /// decode into the others with the same uid and speed.
    /// </summary>
    public DaojuAddFeiXingXieRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// speed is required, so a speed of 0 is sent as 10 00 rather than omitted. Because the field
    /// is always present, a reader that merges this message into an existing object always
    /// overwrites the earlier speed instead of keeping it.
    /// </summary>
    private int _speed;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddHuaLunXieRespMsg")]
  [System.Serializable]
  public partial class DaojuAddHuaLunXieRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// In DaojuAddHuaLunXieRespMsg, the Name strings in the attributes affect only schema output;
    /// the wire carries the numbers 1 and 2. Renaming the speed property or its Name leaves the
    /// bytes unchanged. Renumbering the tag would break decoding by any peer built against the
    /// current numbers.
    /// </summary>
    public DaojuAddHuaLunXieRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// speed 200 encodes as C8 01. 200 mod 128 is 72, which becomes 0xC8 once the continuation bit
    /// is set, and 200 divided by 128 leaves 1 for the second byte. The whole message for uid 5 is
    /// then 08 05 10 C8 01.
    /// </summary>
    private int _speed;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddJiXieBiRespMsg")]
  [System.Serializable]
  public partial class DaojuAddJiXieBiRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddJiXieBiRespMsg carries only uid on tag 1. Its payload is the key byte 08 plus the
    /// uid varint: two bytes for uid 0 to 127, at most six for any non-negative int, and eleven for
    /// a negative one.
    /// </summary>
    public DaojuAddJiXieBiRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// When bytes from a two-field response such as DaojuAddPowerRespMsg are read into this class,
    /// tag 2 has no matching member. Its value is kept here instead of being lost and goes back out
    /// if this object is serialized again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddLuZhangRespMsg")]
  [System.Serializable]
  public partial class DaojuAddLuZhangRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddLuZhangRespMsg has the uid-and-num layout again, with both fields required. Every
    /// instance therefore writes at least the four bytes 08 00 10 00, even when both values are
    /// zero.
    /// </summary>
    public DaojuAddLuZhangRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _num;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddPowerRespMsg")]
  [System.Serializable]
  public partial class DaojuAddPowerRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddPowerRespMsg puts uid on tag 1 and pow on tag 2. SetBombMsg uses the same two
    /// numbers for uid and pow. Bytes of this message therefore decode as a SetBombMsg whose pos,
    /// bombType and time stay 0, because tags 3 to 5 are absent.
    /// </summary>
    public DaojuAddPowerRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// pow is a TwosComplement varint. A pow of 3 encodes as 10 03; the same value in SetBombMsg is
    /// also written as 10 03.
    /// </summary>
    private int _pow;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pow
    {
      get { return _pow; }
      set { _pow = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddSuperHanderRespMsg")]
  [System.Serializable]
  public partial class DaojuAddSuperHanderRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddSuperHanderRespMsg carries only uid on tag 1. It shares that layout with
    /// DaojuAddJiXieBiRespMsg, DaojuAddWatermelonRespMsg, DaojuDelBaohuRespMsg, DaojuUseBianxingMsg
    /// and UserExitMsg. Their payloads are byte-for-byte interchangeable.
    /// </summary>
    public DaojuAddSuperHanderRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddSupplyBagRespMsg")]
  [System.Serializable]
  public partial class DaojuAddSupplyBagRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddSupplyBagRespMsg pairs uid with capnum on tag 2. GameInfo1Msg also has a capnum, but
    /// on tag 10. The shared name creates no link on the wire; only the number decides where a
    /// value lands when decoding.
    /// </summary>
    public DaojuAddSupplyBagRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// capnum is required and is written even at 0. The message is never shorter than the four
    /// bytes 08 00 10 00.
    /// </summary>
    private int _capnum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"capnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int capnum
    {
      get { return _capnum; }
      set { _capnum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddTanTiaoXieRespMsg")]
  [System.Serializable]
  public partial class DaojuAddTanTiaoXieRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddTanTiaoXieRespMsg repeats the uid and speed layout of DaojuAddFeiXingXieRespMsg,
    /// including the required flag on both fields. A change to one of these classes does not carry
    /// over to the others; each declares its own tags.
    /// </summary>
    public DaojuAddTanTiaoXieRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _speed;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddWatermelonRespMsg")]
  [System.Serializable]
  public partial class DaojuAddWatermelonRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddWatermelonRespMsg carries only uid on tag 1. With uid 42 its full payload is 08 2A.
    /// </summary>
    public DaojuAddWatermelonRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddYinBaoQiRespMsg")]
  [System.Serializable]
  public partial class DaojuAddYinBaoQiRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddYinBaoQiRespMsg uses the uid-and-num layout. num 1000 encodes as E8 07: 1000 mod 128
    /// is 104, which becomes 0xE8 with the continuation bit, and 1000 divided by 128 leaves 7. The
    /// whole message for uid 1 is 08 01 10 E8 07.
    /// </summary>
    public DaojuAddYinBaoQiRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _num;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuAddZhuanTouRespMsg")]
  [System.Serializable]
  public partial class DaojuAddZhuanTouRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuAddZhuanTouRespMsg uses the same uid-and-num layout as the other add responses.
    /// protobuf-net writes fields in ascending tag order, but readers accept them in any order. If
    /// a tag repeats in the input, the last value read wins for these scalar fields.
    /// </summary>
    public DaojuAddZhuanTouRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _num;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuDelBaohuRespMsg")]
  [System.Serializable]
  public partial class DaojuDelBaohuRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuDelBaohuRespMsg carries only uid. uid is required, so even uid 0 produces the two-byte
    /// payload 08 00 rather than an empty one.
    /// </summary>
    public DaojuDelBaohuRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseBananaMsg")]
  [System.Serializable]
  public partial class DaojuUseBananaMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseBananaMsg has a required pos on tag 1 and an optional long time on tag 2.
    /// SetUserDaojuReq embeds it under tag 6. The ChaiDan, LuZhang, Watermelon, YinBaoQi, ZhuanTou
    /// and TanTiaoXie use messages share this two-field layout.
    /// </summary>
    public DaojuUseBananaMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// time is optional with a DefaultValue of 0, so protobuf-net leaves it off the wire when it is
    /// 0, and a reader gets 0 back. pos 7 with time 0 is just 08 07. Time 1000000 adds 10 C0 84 3D,
    /// since that value needs 20 bits and therefore three seven-bit groups.
    /// </summary>
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseBananaRespMsg")]
  [System.Serializable]
  public partial class DaojuUseBananaRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseBananaRespMsg has a required ErrNO on tag 1, then optional pos on tag 2 and optional
    /// time on tag 3. The ChaiDan, LuZhang, Watermelon, YinBaoQi and ZhuanTou use responses have
    /// the same three fields with the same numbers.
    /// </summary>
    public DaojuUseBananaRespMsg() {}
    
    /// <summary>
    /// ErrNO is the only required member, so it is sent even when 0. A response built with only
    /// ErrNO set writes just 08 and its varint. It decodes with pos and time both 0. Nothing in
    /// this class attaches meaning to particular ErrNO values.
    /// </summary>
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// Like time, pos is skipped on write when it is 0. A reader cannot tell a pos of 0 from a pos
    /// that was never set; both read back as 0.
    /// </summary>
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseBaohuMsg")]
  [System.Serializable]
  public partial class DaojuUseBaohuMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseBaohuMsg holds only an optional time on tag 1. With time 0 it serializes to zero
    /// bytes, and an empty buffer decodes into an instance with time 0. When embedded as useBaohu
    /// under tag 3 of SetUserDaojuReq, an empty instance still appears as key 1A with length 00.
    /// The reader therefore sees useBaohu as non-null.
    /// </summary>
    public DaojuUseBaohuMsg() {}
    
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseBaohuRespMsg")]
  [System.Serializable]
  public partial class DaojuUseBaohuRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseBaohuRespMsg keeps ErrNO on tag 1 but puts uid on tag 2 and time on tag 3. In most
    /// other use responses, tag 2 is pos. Bytes from a DaojuUseBananaRespMsg would decode here with
    /// their pos landing in uid.
    /// </summary>
    public DaojuUseBaohuRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// uid is optional here, unlike the required uid elsewhere in this namespace. A uid of 0 is
    /// therefore omitted, and a reader gets 0 back whether or not the sender set it.
    /// </summary>
    private int _uid = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseBianxingMsg")]
  [System.Serializable]
  public partial class DaojuUseBianxingMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseBianxingMsg has a required uid on tag 1 and no time. Most use requests keep pos on
    /// tag 1 instead. Embedded as useBianXing under tag 8 of SetUserDaojuReq, it is preceded by key
    /// 42.
    /// </summary>
    public DaojuUseBianxingMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseBianxingRespMsg")]
  [System.Serializable]
  public partial class DaojuUseBianxingRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseBianxingRespMsg names its tag 3 endTime rather than time. The wire sees only tag 3
    /// carrying a varint, so its bytes match DaojuUseBaohuRespMsg exactly: ErrNO, optional uid,
    /// optional long.
    /// </summary>
    public DaojuUseBianxingRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _uid = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// endTime is optional with DefaultValue 0 and is dropped from the output when 0. A long up to
    /// 127 costs two bytes with its key. A value around 2^40 needs 41 bits, which means six varint
    /// bytes plus the key.
    /// </summary>
    private long _endTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseChaiDanMsg")]
  [System.Serializable]
  public partial class DaojuUseChaiDanMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseChaiDanMsg has the same pos-and-time layout as DaojuUseBananaMsg. It is embedded as
    /// useChaiDan under tag 5 of SetUserDaojuReq, where each instance is prefixed by key 2A and a
    /// length.
    /// </summary>
    public DaojuUseChaiDanMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseChaiDanRespMsg")]
  [System.Serializable]
  public partial class DaojuUseChaiDanRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseChaiDanRespMsg uses the ErrNO, pos, time response layout. A response with ErrNO 0,
    /// pos 0 and time 0 is the two bytes 08 00, because only the required ErrNO is written.
    /// </summary>
    public DaojuUseChaiDanRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseLuZhangMsg")]
  [System.Serializable]
  public partial class DaojuUseLuZhangMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseLuZhangMsg has the same pos-and-time layout. As useLuZhang under tag 4 of
    /// SetUserDaojuReq, it is prefixed by key 22. Its length prefix counts only its own bytes; for
    /// example, pos 7 with time 0 gives 22 02 08 07.
    /// </summary>
    public DaojuUseLuZhangMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseLuZhangRespMsg")]
  [System.Serializable]
  public partial class DaojuUseLuZhangRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseLuZhangRespMsg has the ErrNO, pos, time response layout. pos and time are both
    /// omitted when 0, so this class cannot report a real position of 0 as distinct from no
    /// position.
    /// </summary>
    public DaojuUseLuZhangRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseSupplyBagMsg")]
  [System.Serializable]
  public partial class DaojuUseSupplyBagMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseSupplyBagMsg holds only a required pos and no time. Its bytes equal those of
    /// KillUserBombReq, SetNodeBombMsg and SetUserBombReq for the same pos. Inside SetUserDaojuReq
    /// it sits under tag 11, with key 5A.
    /// </summary>
    public DaojuUseSupplyBagMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseTanTiaoXieMsg")]
  [System.Serializable]
  public partial class DaojuUseTanTiaoXieMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseTanTiaoXieMsg has the pos-and-time layout. It is embedded as useTanTiaoXie under tag
    /// 10, with key 52.
    /// </summary>
    public DaojuUseTanTiaoXieMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseTanTiaoXieRespMsg")]
  [System.Serializable]
  public partial class DaojuUseTanTiaoXieRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseTanTiaoXieRespMsg has four fields numbered 1 to 4: required ErrNO, then optional
    /// uid, pos and time. Its time is on tag 4 and its pos on tag 3, so it does not share a layout
    /// with the three-field responses above.
    /// </summary>
    public DaojuUseTanTiaoXieRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _uid = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// time on tag 4 is a long dropped when 0. Its key byte is 20, since (4 &lt;&lt; 3) | 0 is 32.
    /// </summary>
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseWatermelonMsg")]
  [System.Serializable]
  public partial class DaojuUseWatermelonMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseWatermelonMsg has the pos-and-time layout. It is embedded as useWatermelon under tag
    /// 7, with key 3A.
    /// </summary>
    public DaojuUseWatermelonMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseWatermelonRespMsg")]
  [System.Serializable]
  public partial class DaojuUseWatermelonRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseWatermelonRespMsg has the ErrNO, pos, time layout, with tags 1 to 3 and keys 08, 10
    /// and 18.
    /// </summary>
    public DaojuUseWatermelonRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseYinBaoQiMsg")]
  [System.Serializable]
  public partial class DaojuUseYinBaoQiMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseYinBaoQiMsg has the pos-and-time layout. It is embedded as useYinBaoQi under tag 9,
    /// with key 4A.
    /// </summary>
    public DaojuUseYinBaoQiMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseYinBaoQiRespMsg")]
  [System.Serializable]
  public partial class DaojuUseYinBaoQiRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseYinBaoQiRespMsg has the ErrNO, pos, time layout. A negative ErrNO would be
    /// sign-extended to ten bytes like any TwosComplement int.
    /// </summary>
    public DaojuUseYinBaoQiRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseZhuanTouMsg")]
  [System.Serializable]
  public partial class DaojuUseZhuanTouMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseZhuanTouMsg has the pos-and-time layout. It is embedded as useZhuanTou under tag 2
    /// of SetUserDaojuReq, with key 12.
    /// </summary>
    public DaojuUseZhuanTouMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DaojuUseZhuanTouRespMsg")]
  [System.Serializable]
  public partial class DaojuUseZhuanTouRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// DaojuUseZhuanTouRespMsg has the ErrNO, pos, time layout and is interchangeable on the wire
    /// with the Banana, ChaiDan, LuZhang, Watermelon and YinBaoQi responses.
    /// </summary>
    public DaojuUseZhuanTouRespMsg() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private int _pos = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ErrorBombMsg")]
  [System.Serializable]
  public partial class ErrorBombMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ErrorBombMsg holds a required uid and pos on tags 1 and 2. It has the same shape as
    /// SetStartPosMsg and DaojuAddBananaRespMsg, so all three encode identical values to identical
    /// bytes.
    /// </summary>
    public ErrorBombMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ErrorDaojuMsg")]
  [System.Serializable]
  public partial class ErrorDaojuMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ErrorDaojuMsg carries three required ints: uid, index and type. With all three at 0 it still
    /// serializes to the six bytes 08 00 10 00 18 00. SetQiRespMsg uses the same three numbers,
    /// with pos in place of index.
    /// </summary>
    public ErrorDaojuMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _index;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ErrorPosMsg")]
  [System.Serializable]
  public partial class ErrorPosMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ErrorPosMsg makes time required, unlike the use messages where time is optional. A time of 0
    /// is still written as 18 00, so tag 3 is present in every payload this class produces.
    /// </summary>
    public ErrorPosMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private long _time;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GameInfo1Msg")]
  [System.Serializable]
  public partial class GameInfo1Msg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GameInfo1Msg has 21 members. Tags 1 to 14 and 16 to 19 are required scalars or strings, and
    /// tags 15, 20 and 21 are repeated nested messages. Tags 1 to 15 fit in a one-byte key. Tags 16
    /// to 21 need two bytes, because (16 &lt;&lt; 3) is 128 and no longer fits in seven bits.
    /// </summary>
    public GameInfo1Msg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// name uses DataFormat.Default, which for a string means length-delimited UTF-8. The length
    /// counts bytes, not characters. "abc" becomes 12 03 61 62 63, while a character outside ASCII
    /// adds two or more bytes to the prefix count.
    /// </summary>
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _arm;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    private int _team;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"team", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int team
    {
      get { return _team; }
      set { _team = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _speed;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _bnum;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int bnum
    {
      get { return _bnum; }
      set { _bnum = value; }
    }
    private int _pow;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pow
    {
      get { return _pow; }
      set { _pow = value; }
    }
    private int _sex;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _capnum;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"capnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int capnum
    {
      get { return _capnum; }
      set { _capnum = value; }
    }
    /// <summary>
    /// mapID is a string on tag 11 with key 5A, encoded length-delimited like name.
    /// </summary>
    private string _mapID;
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"mapID", DataFormat = ProtoBuf.DataFormat.Default)]
    public string mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }
    private int _playerNum;
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"playerNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int playerNum
    {
      get { return _playerNum; }
      set { _playerNum = value; }
    }
    /// <summary>
    /// roomCreateTime is a required long, so it is written even when 0. Positive values up to 2^63
    /// - 1 take at most nine varint bytes plus the key 68.
    /// </summary>
    private long _roomCreateTime;
    [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"roomCreateTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long roomCreateTime
    {
      get { return _roomCreateTime; }
      set { _roomCreateTime = value; }
    }
    private int _nodeNum;
    [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"nodeNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int nodeNum
    {
      get { return _nodeNum; }
      set { _nodeNum = value; }
    }
    /// <summary>
    /// The list is created with the object and has no setter. protobuf-net fills it by adding to
    /// the instance returned by the getter, so users is never null here. An empty list writes
    /// nothing. Each UserInfo is written as its own tag 15 entry: key 7A, a length varint, then its
    /// bytes. Merging into an existing object appends to the items already present.
    /// </summary>
    private readonly List<UserInfo> _users = new List<UserInfo>();
    [ProtoBuf.ProtoMember(15, Name=@"users", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<UserInfo> users
    {
      get { return _users; }
    }
    /// <summary>
    /// equip1 is the first tag past 15, so its key is the two bytes 80 01. equip2 and equip3 follow
    /// with 88 01 and 90 01.
    /// </summary>
    private int _equip1;
    [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"equip1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int equip1
    {
      get { return _equip1; }
      set { _equip1 = value; }
    }
    private int _equip2;
    [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"equip2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int equip2
    {
      get { return _equip2; }
      set { _equip2 = value; }
    }
    private int _equip3;
    [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"equip3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int equip3
    {
      get { return _equip3; }
      set { _equip3 = value; }
    }
    /// <summary>
    /// fightlife on tag 19 has key 98 01. Like the other required ints, it is written even when 0.
    /// </summary>
    private int _fightlife;
    [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"fightlife", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int fightlife
    {
      get { return _fightlife; }
      set { _fightlife = value; }
    }
    /// <summary>
    /// daojus uses tag 20. Each element is written separately, behind key A2 01 and its own length
    /// prefix. An empty list adds no bytes.
    /// </summary>
    private readonly List<ItemInfo> _daojus = new List<ItemInfo>();
    [ProtoBuf.ProtoMember(20, Name=@"daojus", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ItemInfo> daojus
    {
      get { return _daojus; }
    }
    /// <summary>
    /// nodes uses tag 21 with key AA 01 per NodeInfo. A NodeInfo with all five ints under 128 takes
    /// ten bytes of body, so each such entry costs thirteen bytes with key and length.
    /// </summary>
    private readonly List<NodeInfo> _nodes = new List<NodeInfo>();
    [ProtoBuf.ProtoMember(21, Name=@"nodes", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<NodeInfo> nodes
    {
      get { return _nodes; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetGameInfoResp")]
  [System.Serializable]
  public partial class GetGameInfoResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetGameInfoResp pairs a required type with an optional nested GameInfo1Msg. Nothing in this
    /// class ties a particular type value to msg1 being present, so a reader has to check msg1 for
    /// null itself.
    /// </summary>
    public GetGameInfoResp() {}
    
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// When msg1 is null, nothing is written for tag 2. When set, it is written as key 12, a length
    /// varint and the GameInfo1Msg bytes. A 200-byte body gets the prefix C8 01.
    /// </summary>
    private GameInfo1Msg _msg1 = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg1", DataFormat = ProtoBuf.DataFormat.Default)]
    public GameInfo1Msg msg1
    {
      get { return _msg1; }
      set { _msg1 = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"KillUserBombReq")]
  [System.Serializable]
  public partial class KillUserBombReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// KillUserBombReq holds a single required pos. pos 9 serializes as 08 09.
    /// </summary>
    public KillUserBombReq() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"KillUserReq")]
  [System.Serializable]
  public partial class KillUserReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// KillUserReq declares no fields. It serializes to zero bytes unless unknown fields were
    /// captured in its extension buffer. Any buffer decodes into it, with every tag stored in that
    /// buffer.
    /// </summary>
    public KillUserReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"NodeInfo")]
  [System.Serializable]
  public partial class NodeInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// NodeInfo has five required ints on tags 1 to 5: nodeId, childType, life, hidedaoju and
    /// nodeType. It is read and written as an element of GameInfo1Msg.nodes.
    /// </summary>
    public NodeInfo() {}
    
    private int _nodeId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int nodeId
    {
      get { return _nodeId; }
      set { _nodeId = value; }
    }
    private int _childType;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"childType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int childType
    {
      get { return _childType; }
      set { _childType = value; }
    }
    private int _life;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"life", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int life
    {
      get { return _life; }
      set { _life = value; }
    }
    private int _hidedaoju;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"hidedaoju", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int hidedaoju
    {
      get { return _hidedaoju; }
      set { _hidedaoju = value; }
    }
    private int _nodeType;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"nodeType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int nodeType
    {
      get { return _nodeType; }
      set { _nodeType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetBombMsg")]
  [System.Serializable]
  public partial class SetBombMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetBombMsg has five required fields: uid, pow, pos, bombType and a long time. Because all
    /// are required, an instance with every value 0 still takes ten bytes: 08 00 10 00 18 00 20 00
    /// 28 00.
    /// </summary>
    public SetBombMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pow;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pow
    {
      get { return _pow; }
      set { _pow = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _bombType;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bombType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int bombType
    {
      get { return _bombType; }
      set { _bombType = value; }
    }
    private long _time;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetDaojuMsg")]
  [System.Serializable]
  public partial class SetDaojuMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetDaojuMsg has four required ints: uid, nid, type and pos on tags 1 to 4. Its first three
    /// tags line up with ErrorDaojuMsg, so ErrorDaojuMsg bytes decode here with index landing in
    /// nid and pos staying 0.
    /// </summary>
    public SetDaojuMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _nid;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int nid
    {
      get { return _nid; }
      set { _nid = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetNodeBombMsg")]
  [System.Serializable]
  public partial class SetNodeBombMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetNodeBombMsg has a single required pos. Its bytes cannot be told apart from
    /// KillUserBombReq or SetUserBombReq carrying the same pos.
    /// </summary>
    public SetNodeBombMsg() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetPosMsg")]
  [System.Serializable]
  public partial class SetPosMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetPosMsg has required uid, pos and dir, plus an optional long time on tag 4. It has two
    /// more fields than SetStartPosMsg, and when time is 0 it writes only the first three.
    /// </summary>
    public SetPosMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _dir;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dir", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int dir
    {
      get { return _dir; }
      set { _dir = value; }
    }
    /// <summary>
    /// time is dropped when 0. With time 1000000, the message gains 20 C0 84 3D.
    /// </summary>
    private long _time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetQiRespMsg")]
  [System.Serializable]
  public partial class SetQiRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetQiRespMsg has required uid, pos and type on tags 1 to 3, the same numbers as
    /// ErrorDaojuMsg, whose tag 2 is index instead of pos.
    /// </summary>
    public SetQiRespMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetStartPosMsg")]
  [System.Serializable]
  public partial class SetStartPosMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetStartPosMsg has a required uid and pos. uid 3 with pos 300 gives 08 03 10 AC 02.
    /// </summary>
    public SetStartPosMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserBombReq")]
  [System.Serializable]
  public partial class SetUserBombReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetUserBombReq has a single required pos on tag 1, with the same bytes as KillUserBombReq
    /// for the same value.
    /// </summary>
    public SetUserBombReq() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserDaojuReq")]
  [System.Serializable]
  public partial class SetUserDaojuReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetUserDaojuReq has a required type on tag 1 and ten optional nested use messages on tags 2
    /// to 11. The class does not enforce that only one is set, or that type matches the one that is
    /// set. Each non-null member is written, and a reader has to null-check each one.
    /// </summary>
    public SetUserDaojuReq() {}
    
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Each nested member is written only when non-null, as its tag key, a length and the inner
    /// bytes. An inner message that is itself empty still produces its key and 00.
    /// </summary>
    private DaojuUseZhuanTouMsg _useZhuanTou = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useZhuanTou", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseZhuanTouMsg useZhuanTou
    {
      get { return _useZhuanTou; }
      set { _useZhuanTou = value; }
    }
    private DaojuUseBaohuMsg _useBaohu = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useBaohu", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseBaohuMsg useBaohu
    {
      get { return _useBaohu; }
      set { _useBaohu = value; }
    }
    private DaojuUseLuZhangMsg _useLuZhang = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useLuZhang", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseLuZhangMsg useLuZhang
    {
      get { return _useLuZhang; }
      set { _useLuZhang = value; }
    }
    private DaojuUseChaiDanMsg _useChaiDan = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useChaiDan", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseChaiDanMsg useChaiDan
    {
      get { return _useChaiDan; }
      set { _useChaiDan = value; }
    }
    private DaojuUseBananaMsg _useBanana = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"useBanana", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseBananaMsg useBanana
    {
      get { return _useBanana; }
      set { _useBanana = value; }
    }
    private DaojuUseWatermelonMsg _useWatermelon = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"useWatermelon", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseWatermelonMsg useWatermelon
    {
      get { return _useWatermelon; }
      set { _useWatermelon = value; }
    }
    /// <summary>
    /// useBianXing on tag 8, with key 42, carries the uid-based DaojuUseBianxingMsg rather than a
    /// pos-based one.
    /// </summary>
    private DaojuUseBianxingMsg _useBianXing = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"useBianXing", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseBianxingMsg useBianXing
    {
      get { return _useBianXing; }
      set { _useBianXing = value; }
    }
    private DaojuUseYinBaoQiMsg _useYinBaoQi = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"useYinBaoQi", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseYinBaoQiMsg useYinBaoQi
    {
      get { return _useYinBaoQi; }
      set { _useYinBaoQi = value; }
    }
    private DaojuUseTanTiaoXieMsg _useTanTiaoXie = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"useTanTiaoXie", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseTanTiaoXieMsg useTanTiaoXie
    {
      get { return _useTanTiaoXie; }
      set { _useTanTiaoXie = value; }
    }
    /// <summary>
    /// useSupplyBag sits on tag 11 with key 5A, the highest tag here. Every key in this class still
    /// fits in one byte.
    /// </summary>
    private DaojuUseSupplyBagMsg _useSupplyBag = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"useSupplyBag", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseSupplyBagMsg useSupplyBag
    {
      get { return _useSupplyBag; }
      set { _useSupplyBag = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserPosReq")]
  [System.Serializable]
  public partial class SetUserPosReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetUserPosReq has required pos, dir and time on tags 1 to 3. SetPosMsg puts pos on tag 2 and
    /// time on optional tag 4, so the two layouts are not interchangeable despite the shared field
    /// names.
    /// </summary>
    public SetUserPosReq() {}
    
    private int _pos;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _dir;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dir", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int dir
    {
      get { return _dir; }
      set { _dir = value; }
    }
    /// <summary>
    /// Here time is required and sent even at 0, costing 18 00.
    /// </summary>
    private long _time;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserEnterMsg")]
  [System.Serializable]
  public partial class UserEnterMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UserEnterMsg has eight required fields on tags 1 to 8, the same numbers and types as the
    /// first eight of UserInfo. Its bytes decode into UserInfo with haveQi and hideFlag at 0.
    /// UserInfo bytes decode here with tags 9 and 10 kept in the extension buffer.
    /// </summary>
    public UserEnterMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// name is a required UTF-8 string on tag 2 with key 12, length-prefixed in bytes.
    /// </summary>
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _sex;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _arm;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    private int _state;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _team;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"team", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int team
    {
      get { return _team; }
      set { _team = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _speed;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserExitMsg")]
  [System.Serializable]
  public partial class UserExitMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UserExitMsg has a single required uid; uid 12 serializes as 08 0C.
    /// </summary>
    public UserExitMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserInfo")]
  [System.Serializable]
  public partial class UserInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UserInfo has ten required fields. It is read and written as an element of
    /// GameInfo1Msg.users, each one behind key 7A and its own length prefix.
    /// </summary>
    public UserInfo() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _sex;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _arm;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    private int _state;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _team;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"team", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int team
    {
      get { return _team; }
      set { _team = value; }
    }
    private int _pos;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _speed;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    /// <summary>
    /// haveQi on tag 9 and hideFlag on tag 10 are plain required ints with keys 48 and 50. No value
    /// range is checked in this class.
    /// </summary>
    private int _haveQi;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"haveQi", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int haveQi
    {
      get { return _haveQi; }
      set { _haveQi = value; }
    }
    private int _hideFlag;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hideFlag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int hideFlag
    {
      get { return _hideFlag; }
      set { _hideFlag = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
