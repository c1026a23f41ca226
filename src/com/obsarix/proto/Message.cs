/*
 * Defines protobuf-net message contracts for requests and responses: getting, setting and buying
 * daoju, role info and arm, setting and getting equip, and team info. Each class is a plain data
 * holder. Its ProtoMember tags, not its property names, fix the wire layout, and the ProtoBuf
 * serializer reads and writes the properties through these attributes. Most responses lead with a
 * required ErrNO or num, followed by optional fields that are left off the wire while they hold
 * their default. Every class keeps an extension object, so fields with no matching property can be
 * kept when a message is read and written back.
 */
namespace com.obsarix.proto
{
  /// <summary>
  /// Tag 1 num is written on every serialization; the list and the four c_props fields follow under
  /// tags 2 to 6. A peer matches fields by tag number, so these tags must not be renumbered or
  /// reused, while the Name strings only label the schema.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDaojuResp")]
  public class GetDaojuResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds the required count; nothing in this class ties it to _items.Count, so whoever builds
    /// the message must set both.
    /// </summary>
    private int _num;
    /// <summary>
    /// Readonly and created with the object, so items is never null. protobuf-net adds each decoded
    /// element to this existing list, so deserializing into an instance that already holds entries
    /// appends to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfo> _items = new global::System.Collections.Generic.List<ItemInfo>();
    /// <summary>
    /// The c_props fields start at 0, which matches their DefaultValue, so a fresh message writes
    /// none of tags 3 to 6 until one is given a non-zero value.
    /// </summary>
    private int _c_props1 = default(int);
    private int _c_props2 = default(int);
    private int _c_props3 = default(int);
    private int _c_props4 = default(int);
    /// <summary>
    /// Starts null and is allocated only when GetExtensionObject is called with createIfMissing
    /// true, so a message with no unknown fields carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The serializer needs a parameterless constructor to create an instance before filling it
    /// from the stream.
    /// </summary>
    public GetDaojuResp() {}
    
    /// <summary>
    /// TwosComplement writes the int as a plain varint. For example, 5 takes one byte, 300 takes
    /// two (0xAC 0x02), and any negative value takes ten, because it is sign-extended to 64 bits.
    /// IsRequired makes the field appear even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Repeated field with no setter: each ItemInfo is written as its own tag-2 entry, and an empty
    /// list writes nothing, so a reader cannot tell an empty list from an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> items
    {
      get { return _items; }
    }
    
    /// <summary>
    /// Optional with DefaultValue 0: the value 0 is omitted, and a reader that finds no tag 3
    /// leaves the field at its initial 0, so 0 round-trips without costing any bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"c_props1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props1
    {
      get { return _c_props1; }
      set { _c_props1 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"c_props2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props2
    {
      get { return _c_props2; }
      set { _c_props2 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"c_props3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props3
    {
      get { return _c_props3; }
      set { _c_props3 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"c_props4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props4
    {
      get { return _c_props4; }
      set { _c_props4 = value; }
    }
    /// <summary>
    /// protobuf-net calls this explicit IExtensible member. With createIfMissing false it returns
    /// null when no store exists yet. With true it creates the store and saves it into
    /// extensionObject through the ref argument, so later calls see the same object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Both index and daoju are required, so the message always carries two values, even when both
  /// are 0. With both at 0 it encodes to four bytes: a one-byte key and a one-byte varint per
  /// field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDaojuReq")]
  public class SetDaojuReq : global::ProtoBuf.IExtensible
  {
    private int _index;
    private int _daoju;
    private global::ProtoBuf.IExtension extensionObject;
    public SetDaojuReq() {}
    
    /// <summary>
    /// A plain int with no range check in this class; negative values are accepted and cost ten
    /// bytes each on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"daoju", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daoju
    {
      get { return _daoju; }
      set { _daoju = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// The tag layout differs from GetDaojuResp: ErrNO takes tag 1 and c_props1 to c_props4 sit at
  /// tags 2 to 5 instead of 3 to 6. Code that copies between the two types must therefore match
  /// fields by property, not by tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDaojuResp")]
  public class SetDaojuResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so the status is sent even when 0; the c_props fields after it are sent only when
    /// non-zero.
    /// </summary>
    private int _ErrNO;
    private int _c_props1 = default(int);
    private int _c_props2 = default(int);
    private int _c_props3 = default(int);
    private int _c_props4 = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public SetDaojuResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"c_props1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props1
    {
      get { return _c_props1; }
      set { _c_props1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"c_props2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props2
    {
      get { return _c_props2; }
      set { _c_props2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"c_props3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props3
    {
      get { return _c_props3; }
      set { _c_props3 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"c_props4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int c_props4
    {
      get { return _c_props4; }
      set { _c_props4 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Holds four daoju/num pairs in fixed slots, tags 1 to 8, all required. Every slot is written
  /// even when unused. A request that fills only the first pair still sends the other six fields as
  /// 0, each as a one-byte key plus a one-byte zero, adding 12 bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyDaojuReq")]
  public class BuyDaojuReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The pairs are positional: daoju1 goes with num1 at tags 1 and 2, daoju2 with num2 at tags 3
    /// and 4, and so on. Nothing here checks that a non-zero daoju comes with a non-zero num.
    /// </summary>
    private int _daoju1;
    private int _num1;
    private int _daoju2;
    private int _num2;
    private int _daoju3;
    private int _num3;
    private int _daoju4;
    private int _num4;
    private global::ProtoBuf.IExtension extensionObject;
    public BuyDaojuReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"daoju1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daoju1
    {
      get { return _daoju1; }
      set { _daoju1 = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num1
    {
      get { return _num1; }
      set { _num1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"daoju2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daoju2
    {
      get { return _daoju2; }
      set { _daoju2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num2
    {
      get { return _num2; }
      set { _num2 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"daoju3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daoju3
    {
      get { return _daoju3; }
      set { _daoju3 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num3
    {
      get { return _num3; }
      set { _num3 = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"daoju4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daoju4
    {
      get { return _daoju4; }
      set { _daoju4 = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"num4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num4
    {
      get { return _num4; }
      set { _num4 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// ErrNO is the only required field; num, coin, rmb and items are written only when non-zero or
  /// non-empty. A reply carrying just a status in the range 0 to 127 therefore encodes to two
  /// bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyDaojuResp")]
  public class BuyDaojuResp : global::ProtoBuf.IExtensible
  {
    private int _ErrNO;
    private int _num = default(int);
    /// <summary>
    /// coin and rmb are long, so values beyond int range travel intact. As varints they cost one
    /// byte up to 127 and one more byte per extra 7 bits; for example, 20000 needs 15 bits and so
    /// takes three bytes.
    /// </summary>
    private long _coin = default(long);
    private long _rmb = default(long);
    /// <summary>
    /// Readonly and created with the object, so items is never null, and decoded entries are
    /// appended to whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfo> _items = new global::System.Collections.Generic.List<ItemInfo>();
    private global::ProtoBuf.IExtension extensionObject;
    public BuyDaojuResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// Optional here and omitted while 0, whereas the num in GetDaojuResp and GetEquipResp is
    /// required and always sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long rmb
    {
      get { return _rmb; }
      set { _rmb = value; }
    }
    /// <summary>
    /// Uses tag 5 here, not 2 as in GetDaojuResp and GetEquipResp. The element type is the same,
    /// but each field number belongs to its own message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> items
    {
      get { return _items; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Carries a single required long rid at tag 1. long and int share the varint wire type, so a
  /// peer that declares this field as int would still read values that fit in 32 bits.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleInfoReq")]
  public class RoleInfoReq : global::ProtoBuf.IExtensible
  {
    private long _rid;
    private global::ProtoBuf.IExtension extensionObject;
    public RoleInfoReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Carries 28 tagged fields, of which only ErrNO at tag 1 is required; the other 27 start at 0
  /// and are omitted while 0, so a reply with few non-zero stats stays short. Tags 16 to 28 need a
  /// two-byte key; tag 16 with the varint wire type gives key 128, encoded 0x80 0x01. Each non-zero
  /// field there therefore costs at least three bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleInfoResp")]
  public class RoleInfoResp : global::ProtoBuf.IExtensible
  {
    private int _ErrNO;
    private int _rank_of = default(int);
    private int _arm = default(int);
    private int _ranking = default(int);
    /// <summary>
    /// create_time and war_time are long while the other stats are int; only their 64-bit range is
    /// fixed here, not any unit.
    /// </summary>
    private long _create_time = default(long);
    private long _war_time = default(long);
    private int _war_number = default(int);
    private int _win_number = default(int);
    private int _defeat_number = default(int);
    private int _optimal_war = default(int);
    private int _good_mode = default(int);
    private int _good_soldiers = default(int);
    /// <summary>
    /// Kill and death counts come in five numbered pairs at tags 13 to 22, with each kill at an odd
    /// tag and its death at the even tag after it; arm5_death ends at tag 22.
    /// </summary>
    private int _arm1_kill = default(int);
    private int _arm1_death = default(int);
    private int _arm2_kill = default(int);
    private int _arm2_death = default(int);
    private int _arm3_kill = default(int);
    private int _arm3_death = default(int);
    private int _arm4_kill = default(int);
    private int _arm4_death = default(int);
    private int _arm5_kill = default(int);
    private int _arm5_death = default(int);
    private int _capture_the_flag = default(int);
    private int _blasting = default(int);
    private int _supply = default(int);
    private int _fight1 = default(int);
    private int _figth2 = default(int);
    private int _fight3 = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public RoleInfoResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank_of", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int rank_of
    {
      get { return _rank_of; }
      set { _rank_of = value; }
    }
    /// <summary>
    /// Optional tag 3, omitted while 0, so a reader cannot tell an arm of 0 from one that was never
    /// sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"war_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long war_time
    {
      get { return _war_time; }
      set { _war_time = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"war_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int war_number
    {
      get { return _war_number; }
      set { _war_number = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"win_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int win_number
    {
      get { return _win_number; }
      set { _win_number = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defeat_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int defeat_number
    {
      get { return _defeat_number; }
      set { _defeat_number = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"optimal_war", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int optimal_war
    {
      get { return _optimal_war; }
      set { _optimal_war = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"good_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int good_mode
    {
      get { return _good_mode; }
      set { _good_mode = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"good_soldiers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int good_soldiers
    {
      get { return _good_soldiers; }
      set { _good_soldiers = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"arm1_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm1_kill
    {
      get { return _arm1_kill; }
      set { _arm1_kill = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"arm1_death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm1_death
    {
      get { return _arm1_death; }
      set { _arm1_death = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"arm2_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm2_kill
    {
      get { return _arm2_kill; }
      set { _arm2_kill = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"arm2_death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm2_death
    {
      get { return _arm2_death; }
      set { _arm2_death = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"arm3_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm3_kill
    {
      get { return _arm3_kill; }
      set { _arm3_kill = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"arm3_death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm3_death
    {
      get { return _arm3_death; }
      set { _arm3_death = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"arm4_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm4_kill
    {
      get { return _arm4_kill; }
      set { _arm4_kill = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"arm4_death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm4_death
    {
      get { return _arm4_death; }
      set { _arm4_death = value; }
    }
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"arm5_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm5_kill
    {
      get { return _arm5_kill; }
      set { _arm5_kill = value; }
    }
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"arm5_death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm5_death
    {
      get { return _arm5_death; }
      set { _arm5_death = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"capture_the_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int capture_the_flag
    {
      get { return _capture_the_flag; }
      set { _capture_the_flag = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"blasting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int blasting
    {
      get { return _blasting; }
      set { _blasting = value; }
    }
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"supply", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int supply
    {
      get { return _supply; }
      set { _supply = value; }
    }
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"fight1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int fight1
    {
      get { return _fight1; }
      set { _fight1 = value; }
    }
    /// <summary>
    /// Tag 27. The wire carries only the number, so renaming the C# property leaves the encoded
    /// bytes unchanged, while the Name string matters only where the schema is matched by name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"figth2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int figth2
    {
      get { return _figth2; }
      set { _figth2 = value; }
    }
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"fight3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int fight3
    {
      get { return _fight3; }
      set { _fight3 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// One required int at tag 1, so even arm 0 is sent explicitly, unlike the optional arm in
  /// SetRoleArmResp and RoleInfoResp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetRoleArmReq")]
  public class SetRoleArmReq : global::ProtoBuf.IExtensible
  {
    private int _arm;
    private global::ProtoBuf.IExtension extensionObject;
    public SetRoleArmReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// ErrNO is always sent, but arm is sent only when non-zero, so a reply with arm 0 looks on the
  /// wire the same as a reply without arm.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetRoleArmResp")]
  public class SetRoleArmResp : global::ProtoBuf.IExtensible
  {
    private int _ErrNO;
    private int _arm = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public SetRoleArmResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"arm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Has the same two-field shape as SetDaojuReq, index then equip, both required at tags 1 and 2,
  /// so both are written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetEquipReq")]
  public class SetEquipReq : global::ProtoBuf.IExtensible
  {
    private int _index;
    private int _equip;
    private global::ProtoBuf.IExtension extensionObject;
    public SetEquipReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip
    {
      get { return _equip; }
      set { _equip = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Returns ErrNO plus three equip slots at tags 2 to 4, each omitted while 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetEquipResp")]
  public class SetEquipResp : global::ProtoBuf.IExtensible
  {
    private int _ErrNO;
    /// <summary>
    /// _equip1 and _equip2 have no initializer and _equip3 has one, but all three start at 0 and so
    /// agree with their DefaultValue of 0.
    /// </summary>
    private int _equip1;
    private int _equip2;
    private int _equip3 = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public SetEquipResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equip1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int equip1
    {
      get { return _equip1; }
      set { _equip1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int equip2
    {
      get { return _equip2; }
      set { _equip2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equip3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int equip3
    {
      get { return _equip3; }
      set { _equip3 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Has no tagged fields, so a fresh instance serializes to zero bytes. Only unknown fields held
  /// in the extension object would add any output.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEquipReq")]
  public class GetEquipReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public GetEquipReq() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Follows GetDaojuResp's layout: a required num at tag 1 and the repeated items at tag 2, then
  /// three optional equip slots at tags 3 to 5 instead of four c_props at tags 3 to 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEquipResp")]
  public class GetEquipResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Set on its own; nothing here keeps it equal to items.Count.
    /// </summary>
    private int _num;
    /// <summary>
    /// Readonly and never null; decoding into an instance that already has entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfo> _items = new global::System.Collections.Generic.List<ItemInfo>();
    private int _equip1 = default(int);
    private int _equip2 = default(int);
    private int _equip3 = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GetEquipResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> items
    {
      get { return _items; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int equip1
    {
      get { return _equip1; }
      set { _equip1 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equip2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int equip2
    {
      get { return _equip2; }
      set { _equip2 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equip3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int equip3
    {
      get { return _equip3; }
      set { _equip3 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// tid is an int while the rid fields in these messages are long; it is required, so tid 0 is
  /// still sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTeamInfoReq")]
  public class GetTeamInfoReq : global::ProtoBuf.IExtensible
  {
    private int _tid;
    private global::ProtoBuf.IExtension extensionObject;
    public GetTeamInfoReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

  /// <summary>
  /// Holds a required ErrNO, then optional tname, pnum, exploits and rid. Only tname is a string,
  /// written as a length-prefixed UTF-8 field under tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTeamInfoResp")]
  public class GetTeamInfoResp : global::ProtoBuf.IExtensible
  {
    private int _ErrNO;
    /// <summary>
    /// Starts as the empty string, matching DefaultValue(""). An empty name is therefore not sent,
    /// and a reader that sees no tag 2 keeps the empty string rather than null.
    /// </summary>
    private string _tname = "";
    private int _pnum = default(int);
    private int _exploits = default(int);
    private long _rid = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    public GetTeamInfoResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// The length prefix counts bytes, not characters. For example, a three-character ASCII name
    /// encodes as key 0x12, length 3 and three data bytes, five bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tname
    {
      get { return _tname; }
      set { _tname = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int pnum
    {
      get { return _pnum; }
      set { _pnum = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exploits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int exploits
    {
      get { return _exploits; }
      set { _exploits = value; }
    }
    /// <summary>
    /// Optional long, omitted while 0, so a reply without a rid and one with rid 0 decode alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  }

}
