// Messages of the main (lobby) server, fields and tags as com.obsarix.ProtobufSerializer writes them.
using System.Collections.Generic;
using ProtoBuf;
namespace com.obsarix.proto
{
  
  [ProtoBuf.ProtoContract(Name = @"AddFriendReq")]
  [System.Serializable]
  public partial class AddFriendReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// AddFriendReq carries a single required varint. For fid = 150 the serializer writes the key
    /// byte 0x08 (field 1, wire type 0) and then 0x96 0x01, three bytes in all. The public
    /// parameterless constructor gives protobuf-net a way to create the instance before it fills
    /// the fields from the stream.
    /// </summary>
    public AddFriendReq() {}
    
    private int _fid;
    /// <summary>
    /// IsRequired = true makes protobuf-net write the field even when it holds 0, so a reader
    /// always finds tag 1. Under TwosComplement, values 0 to 127 take one byte after the key. A
    /// negative fid is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int fid
    {
      get { return _fid; }
      set { _fid = value; }
    }
    /// <summary>
    /// Keeps any fields whose tags this contract does not declare. It stays null until the
    /// serializer meets such a tag and asks for storage with createIfMissing set. Those raw bytes
    /// are then written out again when the instance is serialized, so data from a peer that sends
    /// more tags survives a read-and-resend pass.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through a
    /// ProtoBuf.IExtensible reference. Extensible.GetExtensionObject returns the existing store,
    /// creates one through the ref parameter when createIfMissing is true, and otherwise hands back
    /// whatever is stored, possibly null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AddFriendResp")]
  [System.Serializable]
  public partial class AddFriendResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// A reply holding ErrNO = 0 is not empty on the wire. Because the field is required, it
    /// encodes as 0x08 0x00, two bytes, where an optional field with default 0 would produce a
    /// zero-length payload.
    /// </summary>
    public AddFriendResp() {}
    
    private int _ErrNO;
    /// <summary>
    /// The contract Name here is ErrNO, while BuyArmResp, CheckOrderResp and SetUserAreaResp use
    /// errno. Only the tag number reaches the wire, so both spellings give identical bytes.
    /// Renaming the property or Name leaves peers unaffected; changing the 1 does not.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AddLevelReqMsg")]
  [System.Serializable]
  public partial class AddLevelReqMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both fields are required and written in tag order. For level = 3 and score = 300 the bytes
    /// are 0x08 0x03 0x10 0xAC 0x02. The last two encode 300: the low seven bits 0x2C with the
    /// continuation bit make 0xAC, and the remaining 2 makes 0x02.
    /// </summary>
    public AddLevelReqMsg() {}
    
    private int _level;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _score;
    /// <summary>
    /// The tag must stay unique within the contract. protobuf-net refuses a type whose members
    /// share a field number, and reusing a retired number would make older peers read new data as
    /// the old field.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"BaseInfoReq")]
  [System.Serializable]
  public partial class BaseInfoReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no members declared, a fresh instance serializes to zero bytes. Anything it does carry
    /// comes from unknown fields kept in extensionObject after an earlier read. The receiver
    /// therefore cannot learn the message type from the payload and must get it from whatever
    /// frames the bytes.
    /// </summary>
    public BaseInfoReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"BaseInfoResp")]
  [System.Serializable]
  public partial class BaseInfoResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only ErrNO is required. Tags 2 to 27 are optional scalars and strings, and tags 28 to 31 are
    /// repeated sub-messages. A reply that sets just ErrNO = 5 encodes as 0x08 0x05, and on the
    /// receiving side every other scalar keeps its initializer and every list stays empty.
    /// </summary>
    public BaseInfoResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// The optional pattern needs the field initializer and the DefaultValue attribute to agree.
    /// protobuf-net skips writing a value equal to the attribute, and a reader that sees no tag
    /// keeps the initializer. If the initializer were 7 while the attribute stayed 0, a sent
    /// systime of 0 would be skipped and read back as 7.
    /// </summary>
    private long _systime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"systime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long systime
    {
      get { return _systime; }
      set { _systime = value; }
    }
    /// <summary>
    /// rid is a long here. int and long both travel as wire type 0 varints, so rid = 123 encodes as
    /// 0x18 0x7B whichever type the peer declares. Only values beyond the int range need the
    /// receiving property to be long as well.
    /// </summary>
    private long _rid = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    /// <summary>
    /// Strings go out as UTF-8 bytes after a varint byte count. For example, username "abc" under
    /// tag 4 becomes 0x22 0x03 0x61 0x62 0x63. A value equal to the declared default is skipped, so
    /// the receiver cannot tell it from a field that was never set.
    /// </summary>
    private string _username = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"username", DataFormat = ProtoBuf.DataFormat.Default)]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    /// <summary>
    /// arm is a plain int with no range check. Under TwosComplement a value such as 2 costs one
    /// byte after the key 0x28, while any negative value costs ten.
    /// </summary>
    private int _arm = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    /// <summary>
    /// sex is held as an int, so the class passes any value through unchanged; it does not limit
    /// the field to a small set. At tag 6 the key byte is 0x30.
    /// </summary>
    private int _sex = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// unlock1 to unlock6 are six separate optional ints on tags 7 to 12 rather than one repeated
    /// field. Each one is skipped on its own when it equals 0, so a reply with only unlock3 = 1
    /// adds just 0x48 0x01.
    /// </summary>
    private int _unlock1 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"unlock1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int unlock1
    {
      get { return _unlock1; }
      set { _unlock1 = value; }
    }
    private int _unlock2 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"unlock2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int unlock2
    {
      get { return _unlock2; }
      set { _unlock2 = value; }
    }
    private int _unlock3 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"unlock3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int unlock3
    {
      get { return _unlock3; }
      set { _unlock3 = value; }
    }
    private int _unlock4 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"unlock4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int unlock4
    {
      get { return _unlock4; }
      set { _unlock4 = value; }
    }
    private int _unlock5 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"unlock5", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int unlock5
    {
      get { return _unlock5; }
      set { _unlock5 = value; }
    }
    private int _unlock6 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"unlock6", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int unlock6
    {
      get { return _unlock6; }
      set { _unlock6 = value; }
    }
    /// <summary>
    /// money and gem are long in this message, while CheckOrderResp.money, GameArm.money and
    /// UserShareAwardResp.money are int. Each message decodes on its own, so the types need not
    /// match. Copying one of these longs into one of those int properties needs an explicit cast,
    /// and an unchecked cast drops the bits above 32.
    /// </summary>
    private long _money = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"money", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
    private long _gem = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gem", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    /// <summary>
    /// tid uses tag 15, the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, written
    /// as 0x78. Every field from tag 16 upward pays a second key byte.
    /// </summary>
    private int _tid = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"tid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    /// <summary>
    /// At tag 16 the key becomes (16 &lt;&lt; 3) | 0 = 128, which needs two varint bytes, 0x80
    /// 0x01. So teach = 1 costs three bytes, against two for a field on tags 1 to 15.
    /// </summary>
    private int _teach = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"teach", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int teach
    {
      get { return _teach; }
      set { _teach = value; }
    }
    /// <summary>
    /// This optional level sits at tag 17, key 136, written 0x88 0x01. The required level in
    /// AddLevelReqMsg and LevelInfo is tag 1 of a different contract, so the numbers are
    /// independent.
    /// </summary>
    private int _level = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// piao at tag 18 has key 0x90 0x01. GetUserMoneyResp sends a required piao at tag 2, and the
    /// two are separate fields of separate messages.
    /// </summary>
    private int _piao = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"piao", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int piao
    {
      get { return _piao; }
      set { _piao = value; }
    }
    /// <summary>
    /// A length-delimited field at tag 19 has key (19 &lt;&lt; 3) | 2 = 154, written 0x9A 0x01.
    /// This is followed by the UTF-8 byte count, so a 30-byte text costs 33 bytes in total.
    /// </summary>
    private string _gonggao = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"gonggao", DataFormat = ProtoBuf.DataFormat.Default)]
    public string gonggao
    {
      get { return _gonggao; }
      set { _gonggao = value; }
    }
    /// <summary>
    /// pic is a string in this message and in FriendInfo, GameArm, GameItem, ShopItemInfo, TeamUser
    /// and UserRankInfo. It is an int in CreateTeamReq, CreateTeamResp and TeamInfo.
    /// Length-delimited and varint fields cannot be swapped on the same tag without breaking the
    /// reader.
    /// </summary>
    private string _pic = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    /// <summary>
    /// version and versionhttp are independent optional strings on tags 21 and 22, with keys 0xAA
    /// 0x01 and 0xB2 0x01. Nothing in the class keeps them consistent with each other.
    /// </summary>
    private string _version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"version", DataFormat = ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }
    private string _versionhttp = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"versionhttp", DataFormat = ProtoBuf.DataFormat.Default)]
    public string versionhttp
    {
      get { return _versionhttp; }
      set { _versionhttp = value; }
    }
    /// <summary>
    /// winners and totalwinners are plain ints on tags 23 and 24. The class does not check either
    /// value's range or how the two relate. Each is skipped when it equals 0.
    /// </summary>
    private int _winners = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"winners", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int winners
    {
      get { return _winners; }
      set { _winners = value; }
    }
    private int _totalwinners = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"totalwinners", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int totalwinners
    {
      get { return _totalwinners; }
      set { _totalwinners = value; }
    }
    /// <summary>
    /// downhttp on tag 25 has key 0xCA 0x01. Like every optional string here, it is written only
    /// when it differs from the declared default.
    /// </summary>
    private string _downhttp = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"downhttp", DataFormat = ProtoBuf.DataFormat.Default)]
    public string downhttp
    {
      get { return _downhttp; }
      set { _downhttp = value; }
    }
    /// <summary>
    /// appid on tag 26 uses key 0xD2 0x01. It is a string, so the characters are kept exactly as
    /// given.
    /// </summary>
    private string _appid = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"appid", DataFormat = ProtoBuf.DataFormat.Default)]
    public string appid
    {
      get { return _appid; }
      set { _appid = value; }
    }
    /// <summary>
    /// badmsg is the last optional scalar before the list fields; its key is 0xDA 0x01. A new
    /// optional field would need a tag above 31, because 28 to 31 are taken by the lists below.
    /// </summary>
    private string _badmsg = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"badmsg", DataFormat = ProtoBuf.DataFormat.Default)]
    public string badmsg
    {
      get { return _badmsg; }
      set { _badmsg = value; }
    }
    /// <summary>
    /// The list is readonly with a getter only. protobuf-net fills it by calling Add on the
    /// existing instance, so the field initializer must stay. Each ShareItem is written as its own
    /// key 0xE2 0x01, a byte length and the item's bytes, in list order. An empty list writes
    /// nothing at all.
    /// </summary>
    private readonly List<ShareItem> _shareItem = new List<ShareItem>();
    [ProtoBuf.ProtoMember(28, Name=@"shareItem", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ShareItem> shareItem
    {
      get { return _shareItem; }
    }
    /// <summary>
    /// levelAwardItem on tag 29 has key 0xEA 0x01. Element order on the wire follows list order,
    /// and a reader appends the items in the order it meets them.
    /// </summary>
    private readonly List<LevelAwardItem> _levelAwardItem = new List<LevelAwardItem>();
    [ProtoBuf.ProtoMember(29, Name=@"levelAwardItem", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<LevelAwardItem> levelAwardItem
    {
      get { return _levelAwardItem; }
    }
    /// <summary>
    /// Deserializing a second stream into an instance that already holds items appends the new
    /// GameItem entries after the existing ones rather than replacing them. A caller that wants a
    /// fresh list must clear it or use a new instance.
    /// </summary>
    private readonly List<GameItem> _gameItem = new List<GameItem>();
    [ProtoBuf.ProtoMember(30, Name=@"gameItem", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<GameItem> gameItem
    {
      get { return _gameItem; }
    }
    /// <summary>
    /// The property is named armItem but holds GameArm elements on tag 31, key 0xFA 0x01. The wire
    /// carries only the number, so renaming the property keeps the format.
    /// </summary>
    private readonly List<GameArm> _armItem = new List<GameArm>();
    [ProtoBuf.ProtoMember(31, Name=@"armItem", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<GameArm> armItem
    {
      get { return _armItem; }
    }
    /// <summary>
    /// As in the other contracts, unknown tags land here. A BaseInfoResp read from a peer that
    /// sends a tag 32 keeps those bytes and writes them back when re-serialized.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"BuyArmReq")]
  [System.Serializable]
  public partial class BuyArmReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// BuyArmReq sends one required int. For arm = 4 the payload is 0x08 0x04, two bytes.
    /// </summary>
    public BuyArmReq() {}
    
    private int _arm;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"BuyArmResp")]
  [System.Serializable]
  public partial class BuyArmResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// BuyArmResp uses the lowercase contract name errno on tag 1. It encodes exactly like the
    /// ErrNO fields of the other replies.
    /// </summary>
    public BuyArmResp() {}
    
    private int _errno;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errno", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int errno
    {
      get { return _errno; }
      set { _errno = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"CheckOrderReq")]
  [System.Serializable]
  public partial class CheckOrderReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// order is a required string that starts null. A request needs it assigned before sending; for
    /// a 10-byte order the payload is 0x0A, 0x0A and the 10 bytes, 12 in all.
    /// </summary>
    public CheckOrderReq() {}
    
    private string _order;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"order", DataFormat = ProtoBuf.DataFormat.Default)]
    public string order
    {
      get { return _order; }
      set { _order = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"CheckOrderResp")]
  [System.Serializable]
  public partial class CheckOrderResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both fields are required, so the reply is at least four bytes even when both are 0: 0x08
    /// 0x00 0x10 0x00. money is an int here, unlike the long money in BaseInfoResp and
    /// GetUserMoneyResp.
    /// </summary>
    public CheckOrderResp() {}
    
    private int _errno;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errno", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int errno
    {
      get { return _errno; }
      set { _errno = value; }
    }
    private int _money;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ClickBuyButtonReq")]
  [System.Serializable]
  public partial class ClickBuyButtonReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ClickBuyButtonReq declares no fields and serializes to zero bytes. Only the message type,
    /// carried outside the payload, tells it apart from the other empty requests.
    /// </summary>
    public ClickBuyButtonReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"CreateTeamReq")]
  [System.Serializable]
  public partial class CreateTeamReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// name is a required string at tag 1 and pic a required int at tag 2. For name "abc" and pic 2
    /// the bytes are 0x0A 0x03 0x61 0x62 0x63 0x10 0x02, seven in total.
    /// </summary>
    public CreateTeamReq() {}
    
    private string _name;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _pic;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"CreateTeamResp")]
  [System.Serializable]
  public partial class CreateTeamResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only ErrNO is required, so a reply may omit tname, pic and tid. A receiver then sees their
    /// initializers, the declared default string and 0, and cannot tell them from values the sender
    /// set to those defaults.
    /// </summary>
    public CreateTeamResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute hold the same string. A reader that finds no
    /// tag 2 keeps the initializer, so keeping the two equal is what makes a round trip return the
    /// value that was set.
    /// </summary>
    private string _tname = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tname", DataFormat = ProtoBuf.DataFormat.Default)]
    public string tname
    {
      get { return _tname; }
      set { _tname = value; }
    }
    /// <summary>
    /// pic here is an optional int at tag 3, key 0x18. It is skipped when 0.
    /// </summary>
    private int _pic = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pic", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    /// <summary>
    /// tid at tag 4, key 0x20, is written only when nonzero; a team id of 0 cannot be told apart
    /// from an absent one.
    /// </summary>
    private int _tid = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"EnterFightWaitReq")]
  [System.Serializable]
  public partial class EnterFightWaitReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// EnterFightWaitReq has no fields, so every instance without unknown extension data serializes
    /// to the same zero bytes.
    /// </summary>
    public EnterFightWaitReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ExitFightWaitReq")]
  [System.Serializable]
  public partial class ExitFightWaitReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ExitFightWaitReq is byte-for-byte the same as EnterFightWaitReq on the wire. Only the
    /// message type carried outside the payload separates them.
    /// </summary>
    public ExitFightWaitReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ExitTeamReq")]
  [System.Serializable]
  public partial class ExitTeamReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ExitTeamReq is another field-less request and yields an empty payload.
    /// </summary>
    public ExitTeamReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ExitTeamResp")]
  [System.Serializable]
  public partial class ExitTeamResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ExitTeamResp holds just the required ErrNO, two bytes minimum.
    /// </summary>
    public ExitTeamResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"FindFriendReq")]
  [System.Serializable]
  public partial class FindFriendReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// name is required and starts null, so a FindFriendReq built without assigning it has no name
    /// to send.
    /// </summary>
    public FindFriendReq() {}
    
    private string _name;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"FindFriendResp")]
  [System.Serializable]
  public partial class FindFriendResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// users is a repeated FriendInfo on tag 1. A reply with no matches writes nothing and reads
    /// back as an empty list, not null, because the list is created with the instance.
    /// </summary>
    public FindFriendResp() {}
    
    private readonly List<FriendInfo> _users = new List<FriendInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<FriendInfo> users
    {
      get { return _users; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"FindTeamReq")]
  [System.Serializable]
  public partial class FindTeamReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// FindTeamReq mirrors FindFriendReq: one required string at tag 1, so the two payloads are
    /// identical for the same name.
    /// </summary>
    public FindTeamReq() {}
    
    private string _name;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"FindTeamResp")]
  [System.Serializable]
  public partial class FindTeamResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// teams reuses TeamInfo, the same element type as GetTeamResq.teams and JoinTeamResp.team. A
    /// change to TeamInfo's tags alters all three messages.
    /// </summary>
    public FindTeamResp() {}
    
    private readonly List<TeamInfo> _teams = new List<TeamInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"teams", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<TeamInfo> teams
    {
      get { return _teams; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"FriendInfo")]
  [System.Serializable]
  public partial class FriendInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// FriendInfo appears as list elements in FindFriendResp and GetFriendResp. All five fields are
    /// required, so each element carries five keys even when every value is 0 or set to the
    /// declared default.
    /// </summary>
    public FriendInfo() {}
    
    /// <summary>
    /// rid is a long at tag 1. AddFriendReq.fid and RemoveFriendReq.fid are int; varints read the
    /// same for values that fit in an int.
    /// </summary>
    private long _rid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// rank_of and rank are separate required ints on tags 3 and 4. The class keeps no rule linking
    /// them.
    /// </summary>
    private int _rank_of;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank_of", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank_of
    {
      get { return _rank_of; }
      set { _rank_of = value; }
    }
    private int _rank;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// pic here is a required string at tag 5, key 0x2A.
    /// </summary>
    private string _pic;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GameArm")]
  [System.Serializable]
  public partial class GameArm : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GameArm is the element type of BaseInfoResp.armItem. All eleven fields are required, so each
    /// element writes eleven keys and values regardless of whether they are 0.
    /// </summary>
    public GameArm() {}
    
    private int _id;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _speed;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    /// <summary>
    /// bnum and bmaxnum are independent ints on tags 4 and 5. The class does not check that one
    /// stays within the other.
    /// </summary>
    private int _bnum;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int bnum
    {
      get { return _bnum; }
      set { _bnum = value; }
    }
    private int _bmaxnum;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bmaxnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int bmaxnum
    {
      get { return _bmaxnum; }
      set { _bmaxnum = value; }
    }
    private int _capnum;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"capnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int capnum
    {
      get { return _capnum; }
      set { _capnum = value; }
    }
    /// <summary>
    /// initpow and maxpow on tags 7 and 8 are likewise independent; no ordering between them is
    /// enforced.
    /// </summary>
    private int _initpow;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"initpow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int initpow
    {
      get { return _initpow; }
      set { _initpow = value; }
    }
    private int _maxpow;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maxpow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int maxpow
    {
      get { return _maxpow; }
      set { _maxpow = value; }
    }
    /// <summary>
    /// pic and desc are required strings on tags 9 and 10, with keys 0x4A and 0x52.
    /// </summary>
    private string _pic;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private string _desc;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// money at tag 11, key 0x58, is an int. In BaseInfoResp the player money is a long, so the two
    /// cannot be treated as the same field.
    /// </summary>
    private int _money;
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"money", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GameItem")]
  [System.Serializable]
  public partial class GameItem : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GameItem is the element type of BaseInfoResp.gameItem. All ten fields are required. Its
    /// first five tags hold the same names and types as ShopItemInfo, but tags 6 and 7 differ.
    /// </summary>
    public GameItem() {}
    
    private int _iid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iid
    {
      get { return _iid; }
      set { _iid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _pic;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private int _price;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// cointype, shop, fight, isequip and istime are ints, so any value, not only 0 and 1, passes
    /// through unchanged. A 1 on tag 6 encodes as 0x30 0x01.
    /// </summary>
    private int _cointype;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cointype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int cointype
    {
      get { return _cointype; }
      set { _cointype = value; }
    }
    private int _shop;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"shop", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int shop
    {
      get { return _shop; }
      set { _shop = value; }
    }
    private int _fight;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"fight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int fight
    {
      get { return _fight; }
      set { _fight = value; }
    }
    /// <summary>
    /// isequip sits at tag 9 here but at tag 6 in ShopItemInfo. A GameItem reader given
    /// ShopItemInfo bytes would place that value into cointype.
    /// </summary>
    private int _isequip;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isequip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int isequip
    {
      get { return _isequip; }
      set { _isequip = value; }
    }
    private int _istime;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"istime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int istime
    {
      get { return _istime; }
      set { _istime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetDaojuReq")]
  [System.Serializable]
  public partial class GetDaojuReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetDaojuReq declares no fields; its serialized form is empty.
    /// </summary>
    public GetDaojuReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetFriendReq")]
  [System.Serializable]
  public partial class GetFriendReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// rid is a long on tag 1, followed by two required ints. The class does not check that
    /// startNum is at most endNum, or their sign.
    /// </summary>
    public GetFriendReq() {}
    
    private long _rid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    /// <summary>
    /// startNum and endNum travel as plain varints. For startNum = 0 and endNum = 20 the two fields
    /// add 0x10 0x00 0x18 0x14.
    /// </summary>
    private int _startNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int startNum
    {
      get { return _startNum; }
      set { _startNum = value; }
    }
    private int _endNum;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int endNum
    {
      get { return _endNum; }
      set { _endNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetFriendResp")]
  [System.Serializable]
  public partial class GetFriendResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// users on tag 1 is written before totalNum on tag 2. Nothing ties totalNum to users.Count, so
    /// a page of 3 users may come with totalNum 40.
    /// </summary>
    public GetFriendResp() {}
    
    private readonly List<FriendInfo> _users = new List<FriendInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<FriendInfo> users
    {
      get { return _users; }
    }
    /// <summary>
    /// totalNum is required, so even an empty page carries it: 0x10 0x00 when it is 0.
    /// </summary>
    private int _totalNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int totalNum
    {
      get { return _totalNum; }
      set { _totalNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetGameUserInfoReq")]
  [System.Serializable]
  public partial class GetGameUserInfoReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetGameUserInfoReq has no fields and encodes to zero bytes.
    /// </summary>
    public GetGameUserInfoReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetGameUserInfoResp")]
  [System.Serializable]
  public partial class GetGameUserInfoResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The reply carries ten required scalars on tags 1 to 10 and then the repeated ItemInfo list
    /// on tag 11. Each ItemInfo is written as key 0x5A, a length and the item's bytes.
    /// </summary>
    public GetGameUserInfoResp() {}
    
    private long _rid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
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
    private int _speed;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _bnum;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int bnum
    {
      get { return _bnum; }
      set { _bnum = value; }
    }
    /// <summary>
    /// pow, capnum and the three equip fields are plain required ints. They are written even when
    /// 0, so a reader always finds them.
    /// </summary>
    private int _pow;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pow
    {
      get { return _pow; }
      set { _pow = value; }
    }
    private int _capnum;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"capnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int capnum
    {
      get { return _capnum; }
      set { _capnum = value; }
    }
    /// <summary>
    /// equip1 to equip3 are three fixed fields on tags 8 to 10 rather than a list. A fourth slot
    /// would need a new tag above 11.
    /// </summary>
    private int _equip1;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"equip1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int equip1
    {
      get { return _equip1; }
      set { _equip1 = value; }
    }
    private int _equip2;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"equip2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int equip2
    {
      get { return _equip2; }
      set { _equip2 = value; }
    }
    private int _equip3;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"equip3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int equip3
    {
      get { return _equip3; }
      set { _equip3 = value; }
    }
    /// <summary>
    /// daojus is readonly and filled through Add by the deserializer. An item list of length zero
    /// adds no bytes after tag 10.
    /// </summary>
    private readonly List<ItemInfo> _daojus = new List<ItemInfo>();
    [ProtoBuf.ProtoMember(11, Name=@"daojus", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ItemInfo> daojus
    {
      get { return _daojus; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetLevelReqMsg")]
  [System.Serializable]
  public partial class GetLevelReqMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetLevelReqMsg is an empty request with a zero-byte payload.
    /// </summary>
    public GetLevelReqMsg() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetLevelRespMsg")]
  [System.Serializable]
  public partial class GetLevelRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// levels holds LevelInfo entries. LevelInfo declares the same two required ints on the same
    /// tags as AddLevelReqMsg, so for level 3 and score 300 both encode to 0x08 0x03 0x10 0xAC
    /// 0x02.
    /// </summary>
    public GetLevelRespMsg() {}
    
    private int _level;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private readonly List<LevelInfo> _levels = new List<LevelInfo>();
    [ProtoBuf.ProtoMember(2, Name=@"levels", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<LevelInfo> levels
    {
      get { return _levels; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetServerReq")]
  [System.Serializable]
  public partial class GetServerReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// type is a single required int. The class limits it to no particular set of values.
    /// </summary>
    public GetServerReq() {}
    
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetServerResp")]
  [System.Serializable]
  public partial class GetServerResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// servers is a repeated ServerInfo. Each element is length-prefixed, so a reader can skip an
    /// element it cannot use without losing its place in the stream.
    /// </summary>
    public GetServerResp() {}
    
    private readonly List<ServerInfo> _servers = new List<ServerInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"servers", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ServerInfo> servers
    {
      get { return _servers; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetShopItemListReq")]
  [System.Serializable]
  public partial class GetShopItemListReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetShopItemListReq serializes to zero bytes.
    /// </summary>
    public GetShopItemListReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetShopItemListResp")]
  [System.Serializable]
  public partial class GetShopItemListResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// items holds ShopItemInfo elements on tag 1, key 0x0A per element.
    /// </summary>
    public GetShopItemListResp() {}
    
    private readonly List<ShopItemInfo> _items = new List<ShopItemInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ShopItemInfo> items
    {
      get { return _items; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetTeamReq")]
  [System.Serializable]
  public partial class GetTeamReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetTeamReq sends only a range, two required ints on tags 1 and 2. startNum = 0 with endNum =
    /// 10 encodes as 0x08 0x00 0x10 0x0A.
    /// </summary>
    public GetTeamReq() {}
    
    private int _startNum;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int startNum
    {
      get { return _startNum; }
      set { _startNum = value; }
    }
    private int _endNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int endNum
    {
      get { return _endNum; }
      set { _endNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetTeamResq")]
  [System.Serializable]
  public partial class GetTeamResq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetTeamResq pairs a TeamInfo list with a required totalNum, the same layout as GetFriendResp
    /// and GetUserListResp but with a different element type.
    /// </summary>
    public GetTeamResq() {}
    
    private readonly List<TeamInfo> _teams = new List<TeamInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"teams", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<TeamInfo> teams
    {
      get { return _teams; }
    }
    private int _totalNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int totalNum
    {
      get { return _totalNum; }
      set { _totalNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetTeamUserReq")]
  [System.Serializable]
  public partial class GetTeamUserReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// tid comes first at tag 1, and the range shifts to tags 2 and 3. It is the same layout as
    /// GetFriendReq except that tid is an int where that message has a long rid.
    /// </summary>
    public GetTeamUserReq() {}
    
    private int _tid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private int _startNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int startNum
    {
      get { return _startNum; }
      set { _startNum = value; }
    }
    private int _endNum;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int endNum
    {
      get { return _endNum; }
      set { _endNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetTeamUserResp")]
  [System.Serializable]
  public partial class GetTeamUserResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// users holds TeamUser elements. totalNum is written even when it is 0.
    /// </summary>
    public GetTeamUserResp() {}
    
    private readonly List<TeamUser> _users = new List<TeamUser>();
    [ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<TeamUser> users
    {
      get { return _users; }
    }
    private int _totalNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int totalNum
    {
      get { return _totalNum; }
      set { _totalNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetUserListReq")]
  [System.Serializable]
  public partial class GetUserListReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// type at tag 1 and the range at tags 2 and 3 are all required ints. GetUserListReq and
    /// GetTeamUserReq therefore produce identical bytes for the same three numbers.
    /// </summary>
    public GetUserListReq() {}
    
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _startNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int startNum
    {
      get { return _startNum; }
      set { _startNum = value; }
    }
    private int _endNum;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int endNum
    {
      get { return _endNum; }
      set { _endNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetUserListResp")]
  [System.Serializable]
  public partial class GetUserListResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The users list carries UserRankInfo elements; totalNum is sent separately and is not derived
    /// from the list length.
    /// </summary>
    public GetUserListResp() {}
    
    private readonly List<UserRankInfo> _users = new List<UserRankInfo>();
    [ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<UserRankInfo> users
    {
      get { return _users; }
    }
    private int _totalNum;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int totalNum
    {
      get { return _totalNum; }
      set { _totalNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetUserMoneyReq")]
  [System.Serializable]
  public partial class GetUserMoneyReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// GetUserMoneyReq has no fields; the payload is empty.
    /// </summary>
    public GetUserMoneyReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetUserMoneyResp")]
  [System.Serializable]
  public partial class GetUserMoneyResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// money is a long at tag 1 and piao an int at tag 2, both required. money = 1000 encodes as
    /// 0x08 0xE8 0x07.
    /// </summary>
    public GetUserMoneyResp() {}
    
    private long _money;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"money", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
    private int _piao;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"piao", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int piao
    {
      get { return _piao; }
      set { _piao = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ItemInfo")]
  [System.Serializable]
  public partial class ItemInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// iid and num are required, and etime is optional with default 0. An item without an expiry
    /// value therefore encodes as just the two required pairs, for example 0x08 0x05 0x10 0x01 for
    /// iid 5 and num 1.
    /// </summary>
    public ItemInfo() {}
    
    private int _iid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iid
    {
      get { return _iid; }
      set { _iid = value; }
    }
    private int _num;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// etime is left off the wire when 0, so a reader gets 0 both for an explicit 0 and for a
    /// missing field.
    /// </summary>
    private long _etime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"etime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long etime
    {
      get { return _etime; }
      set { _etime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"JoinTeamReq")]
  [System.Serializable]
  public partial class JoinTeamReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// JoinTeamReq sends one required int, tid.
    /// </summary>
    public JoinTeamReq() {}
    
    private int _tid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"JoinTeamResp")]
  [System.Serializable]
  public partial class JoinTeamResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ErrNO is required, and team is an optional nested TeamInfo. A reply with no team carries
    /// just the ErrNO pair.
    /// </summary>
    public JoinTeamResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    /// <summary>
    /// team defaults to null, and a null reference is not written. When set, it goes out as key
    /// 0x12, a length varint and the TeamInfo bytes, with all seven of TeamInfo's required fields
    /// inside.
    /// </summary>
    private TeamInfo _team = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team", DataFormat = ProtoBuf.DataFormat.Default)]
    public TeamInfo team
    {
      get { return _team; }
      set { _team = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"KickTeamUserReq")]
  [System.Serializable]
  public partial class KickTeamUserReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// rid is an int here, though FriendInfo, TeamInfo and TeamUser carry rid as long. On the wire
    /// both are varints, and any value that fits in an int decodes either way.
    /// </summary>
    public KickTeamUserReq() {}
    
    private int _rid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"KickTeamUserResp")]
  [System.Serializable]
  public partial class KickTeamUserResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// KickTeamUserResp has only the required ErrNO.
    /// </summary>
    public KickTeamUserResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"LevelAwardItem")]
  [System.Serializable]
  public partial class LevelAwardItem : ProtoBuf.IExtensible
  {
    /// <summary>
    /// LevelAwardItem is the element type of BaseInfoResp.levelAwardItem. All five fields are
    /// required.
    /// </summary>
    public LevelAwardItem() {}
    
    private int _level;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _coin;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"coin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    /// <summary>
    /// item and itemnum are strings, not ints. The class does not parse them or check that they
    /// correspond.
    /// </summary>
    private string _item;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"item", DataFormat = ProtoBuf.DataFormat.Default)]
    public string item
    {
      get { return _item; }
      set { _item = value; }
    }
    private string _itemnum;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemnum", DataFormat = ProtoBuf.DataFormat.Default)]
    public string itemnum
    {
      get { return _itemnum; }
      set { _itemnum = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"LevelInfo")]
  [System.Serializable]
  public partial class LevelInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// LevelInfo shares its field layout with AddLevelReqMsg; both are two required ints on tags 1
    /// and 2.
    /// </summary>
    public LevelInfo() {}
    
    private int _level;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _score;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"PvpOpenFlagReq")]
  [System.Serializable]
  public partial class PvpOpenFlagReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// PvpOpenFlagReq has no fields and yields an empty payload.
    /// </summary>
    public PvpOpenFlagReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"PvpOpenFlagResp")]
  [System.Serializable]
  public partial class PvpOpenFlagResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// flag is a required int, so a reply always carries it, 0x08 0x00 when it is 0. Its value is
    /// passed through as given.
    /// </summary>
    public PvpOpenFlagResp() {}
    
    private int _flag;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"RemoveFriendReq")]
  [System.Serializable]
  public partial class RemoveFriendReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// RemoveFriendReq has exactly the layout of AddFriendReq, one required int fid at tag 1, so
    /// for the same fid the two payloads are byte-identical.
    /// </summary>
    public RemoveFriendReq() {}
    
    private int _fid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int fid
    {
      get { return _fid; }
      set { _fid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"RemoveFriendResp")]
  [System.Serializable]
  public partial class RemoveFriendResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// RemoveFriendResp holds only ErrNO on tag 1.
    /// </summary>
    public RemoveFriendResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"RemoveTeamReq")]
  [System.Serializable]
  public partial class RemoveTeamReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// RemoveTeamReq declares no fields and encodes to zero bytes.
    /// </summary>
    public RemoveTeamReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"RemoveTeamResp")]
  [System.Serializable]
  public partial class RemoveTeamResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// RemoveTeamResp holds only ErrNO on tag 1.
    /// </summary>
    public RemoveTeamResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SaveTeachReq")]
  [System.Serializable]
  public partial class SaveTeachReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// teach is required here at tag 1. BaseInfoResp.teach is optional at tag 16, so the two
    /// messages encode the value differently.
    /// </summary>
    public SaveTeachReq() {}
    
    private int _teach;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teach", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int teach
    {
      get { return _teach; }
      set { _teach = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SendGameRoomInfoMsg")]
  [System.Serializable]
  public partial class SendGameRoomInfoMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ip, port and roomname are all required. port is a varint int, so 8080 becomes 0x90 0x3F:
    /// 8080 mod 128 = 16, plus the continuation bit, gives 0x90, and 8080 / 128 = 63 gives 0x3F.
    /// </summary>
    public SendGameRoomInfoMsg() {}
    
    private string _ip;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ip", DataFormat = ProtoBuf.DataFormat.Default)]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    private int _port;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"port", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int port
    {
      get { return _port; }
      set { _port = value; }
    }
    /// <summary>
    /// roomname is tag 3 here, while ServerInfo names its tag 3 string room. The two contracts
    /// share the first three wire positions for ip, port and a room string.
    /// </summary>
    private string _roomname;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roomname", DataFormat = ProtoBuf.DataFormat.Default)]
    public string roomname
    {
      get { return _roomname; }
      set { _roomname = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ServerInfo")]
  [System.Serializable]
  public partial class ServerInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ServerInfo is the element type of GetServerResp.servers. All eight fields are required and
    /// written in tag order, ip first and speedhttp last.
    /// </summary>
    public ServerInfo() {}
    
    private string _ip;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ip", DataFormat = ProtoBuf.DataFormat.Default)]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    private int _port;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"port", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int port
    {
      get { return _port; }
      set { _port = value; }
    }
    private string _room;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"room", DataFormat = ProtoBuf.DataFormat.Default)]
    public string room
    {
      get { return _room; }
      set { _room = value; }
    }
    private string _nickname;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nickname", DataFormat = ProtoBuf.DataFormat.Default)]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private string _mapid;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"mapid", DataFormat = ProtoBuf.DataFormat.Default)]
    public string mapid
    {
      get { return _mapid; }
      set { _mapid = value; }
    }
    /// <summary>
    /// curUser and topUser are independent required ints. The class does not check that curUser
    /// stays within topUser.
    /// </summary>
    private int _curUser;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"curUser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int curUser
    {
      get { return _curUser; }
      set { _curUser = value; }
    }
    private int _topUser;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"topUser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int topUser
    {
      get { return _topUser; }
      set { _topUser = value; }
    }
    /// <summary>
    /// speedhttp at tag 8 is a required string with key 0x42.
    /// </summary>
    private string _speedhttp;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"speedhttp", DataFormat = ProtoBuf.DataFormat.Default)]
    public string speedhttp
    {
      get { return _speedhttp; }
      set { _speedhttp = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserAreaReq")]
  [System.Serializable]
  public partial class SetUserAreaReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// name, area and phonenum are all strings. Because phonenum is a string, leading zeros and
    /// separators reach the receiver unchanged, where an int field would drop them.
    /// </summary>
    public SetUserAreaReq() {}
    
    private string _name;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _area;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"area", DataFormat = ProtoBuf.DataFormat.Default)]
    public string area
    {
      get { return _area; }
      set { _area = value; }
    }
    private string _phonenum;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"phonenum", DataFormat = ProtoBuf.DataFormat.Default)]
    public string phonenum
    {
      get { return _phonenum; }
      set { _phonenum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserAreaResp")]
  [System.Serializable]
  public partial class SetUserAreaResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetUserAreaResp carries a single required errno.
    /// </summary>
    public SetUserAreaResp() {}
    
    private int _errno;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errno", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int errno
    {
      get { return _errno; }
      set { _errno = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserLuckyDrawReq")]
  [System.Serializable]
  public partial class SetUserLuckyDrawReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SetUserLuckyDrawReq has no fields and yields an empty payload.
    /// </summary>
    public SetUserLuckyDrawReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SetUserLuckyDrawResp")]
  [System.Serializable]
  public partial class SetUserLuckyDrawResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// iid is required, so even an iid of 0 is written as 0x08 0x00. SetUserLuckyDrawResp and
    /// UserLuckDrawPVPResp share this exact layout.
    /// </summary>
    public SetUserLuckyDrawResp() {}
    
    private int _iid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iid
    {
      get { return _iid; }
      set { _iid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ShareItem")]
  [System.Serializable]
  public partial class ShareItem : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ShareItem is the element type of BaseInfoResp.shareItem. Five required strings or ints
    /// precede a required int type at tag 6, and every one is written for each element.
    /// </summary>
    public ShareItem() {}
    
    private int _id;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _title;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _info;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// info and info2 are separate required strings on tags 3 and 4. A null or unset one has no
    /// value to send.
    /// </summary>
    private string _info2;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"info2", DataFormat = ProtoBuf.DataFormat.Default)]
    public string info2
    {
      get { return _info2; }
      set { _info2 = value; }
    }
    private string _http;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"http", DataFormat = ProtoBuf.DataFormat.Default)]
    public string http
    {
      get { return _http; }
      set { _http = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ShopItemInfo")]
  [System.Serializable]
  public partial class ShopItemInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// ShopItemInfo matches GameItem on tags 1 to 5 but puts isequip and istime at 6 and 7. Bytes
    /// from one contract cannot be read as the other without fields landing in the wrong
    /// properties.
    /// </summary>
    public ShopItemInfo() {}
    
    private int _iid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iid
    {
      get { return _iid; }
      set { _iid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _pic;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    /// <summary>
    /// price is an int varint, so 1000 costs 0x28 0xE8 0x07 under tag 5.
    /// </summary>
    private int _price;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _isequip;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isequip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int isequip
    {
      get { return _isequip; }
      set { _isequip = value; }
    }
    private int _istime;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"istime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int istime
    {
      get { return _istime; }
      set { _istime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"SpeedReqMsg")]
  [System.Serializable]
  public partial class SpeedReqMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// time is optional with default 0, so a SpeedReqMsg whose time is 0 serializes to zero bytes.
    /// Any other value writes key 0x08 and a varint.
    /// </summary>
    public SpeedReqMsg() {}
    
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
  
  [ProtoBuf.ProtoContract(Name = @"SpeedRespMsg")]
  [System.Serializable]
  public partial class SpeedRespMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// SpeedRespMsg has the same single optional long at tag 1 as SpeedReqMsg, so for equal values
    /// the two produce identical bytes.
    /// </summary>
    public SpeedRespMsg() {}
    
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
  
  [ProtoBuf.ProtoContract(Name = @"TeamInfo")]
  [System.Serializable]
  public partial class TeamInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// TeamInfo is used in FindTeamResp.teams, GetTeamResq.teams and JoinTeamResp.team. All seven
    /// fields are required, so every team on the wire carries seven key and value pairs.
    /// </summary>
    public TeamInfo() {}
    
    private int _tid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// pnum at tag 3 is a plain int; nothing here ties it to the length of any TeamUser list.
    /// </summary>
    private int _pnum;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pnum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pnum
    {
      get { return _pnum; }
      set { _pnum = value; }
    }
    /// <summary>
    /// rid is a long at tag 4. Any value written into it by an int field decodes the same way as an
    /// int.
    /// </summary>
    private long _rid;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    private int _exploits;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"exploits", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int exploits
    {
      get { return _exploits; }
      set { _exploits = value; }
    }
    /// <summary>
    /// pic here is a required int at tag 6, matching the int pic of CreateTeamReq and
    /// CreateTeamResp.
    /// </summary>
    private int _pic;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private int _rank;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"TeamUser")]
  [System.Serializable]
  public partial class TeamUser : ProtoBuf.IExtensible
  {
    /// <summary>
    /// TeamUser holds the same five names and types as FriendInfo but on different tags: pic is 3
    /// rather than 5, rank_of 4 rather than 3, and rank 5 rather than 4. The two are not
    /// interchangeable on the wire.
    /// </summary>
    public TeamUser() {}
    
    private long _rid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _pic;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    /// <summary>
    /// rank_of and rank are independent required ints on tags 4 and 5.
    /// </summary>
    private int _rank_of;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank_of", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank_of
    {
      get { return _rank_of; }
      set { _rank_of = value; }
    }
    private int _rank;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UseDaojuReq")]
  [System.Serializable]
  public partial class UseDaojuReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UseDaojuReq sends one required int id at tag 1.
    /// </summary>
    public UseDaojuReq() {}
    
    private int _id;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UseDaojuResp")]
  [System.Serializable]
  public partial class UseDaojuResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UseDaojuResp holds only ErrNO.
    /// </summary>
    public UseDaojuResp() {}
    
    private int _ErrNO;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrNO", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ErrNO
    {
      get { return _ErrNO; }
      set { _ErrNO = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserFunInfoReq")]
  [System.Serializable]
  public partial class UserFunInfoReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// All four fields are required. starttime and endtime are longs with no ordering check between
    /// them, and state is passed through as any int.
    /// </summary>
    public UserFunInfoReq() {}
    
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// A long varint needs one byte per seven bits, so a value near 2^40 takes six bytes after the
    /// key 0x10.
    /// </summary>
    private long _starttime;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"starttime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long starttime
    {
      get { return _starttime; }
      set { _starttime = value; }
    }
    private long _endtime;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long endtime
    {
      get { return _endtime; }
      set { _endtime = value; }
    }
    private int _state;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserLuckDrawPVPReq")]
  [System.Serializable]
  public partial class UserLuckDrawPVPReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UserLuckDrawPVPReq has no fields and serializes to zero bytes.
    /// </summary>
    public UserLuckDrawPVPReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserLuckDrawPVPResp")]
  [System.Serializable]
  public partial class UserLuckDrawPVPResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The reply holds one required iid at tag 1, the same layout as SetUserLuckyDrawResp.
    /// </summary>
    public UserLuckDrawPVPResp() {}
    
    private int _iid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iid
    {
      get { return _iid; }
      set { _iid = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserRankInfo")]
  [System.Serializable]
  public partial class UserRankInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// UserRankInfo places arm at tag 1 before rid at tag 2, unlike FriendInfo and TeamUser, which
    /// start with rid. Each field is required.
    /// </summary>
    public UserRankInfo() {}
    
    private int _arm;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    private long _rid;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long rid
    {
      get { return _rid; }
      set { _rid = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// rank is a required int at tag 4; the class enforces no ordering of ranks within a list.
    /// </summary>
    private int _rank;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _pic;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pic", DataFormat = ProtoBuf.DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserShareAwardReq")]
  [System.Serializable]
  public partial class UserShareAwardReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// type is the only field, a required int, so the request is 0x08 followed by one to ten bytes
    /// of varint.
    /// </summary>
    public UserShareAwardReq() {}
    
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserShareAwardResp")]
  [System.Serializable]
  public partial class UserShareAwardResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// money here is a required int. A reply with money 0 still carries 0x08 0x00.
    /// </summary>
    public UserShareAwardResp() {}
    
    private int _money;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"money", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
