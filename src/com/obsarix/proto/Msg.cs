/*
 * Defines protobuf-net message contracts for a game's network traffic. Small per-event messages
 * carry player ids, positions, states and values, and ResultInfo with GameResultMsg holds
 * end-of-game scores. MsgInfo bundles an int type with up to 41 optional payload references, and
 * GameMsgResp carries a count plus a list of MsgInfo, so decoding one GameMsgResp yields every
 * nested message in one pass. The classes only store data; the serializer reads and writes them
 * through the ProtoMember attributes, which map each property to a fixed field number. Each class
 * implements IExtensible so that fields with numbers it does not declare are kept rather than
 * dropped.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace com.obsarix.proto
{
  
  [ProtoBuf.ProtoContract(Name = @"SuccessDaojuMsg")]
  [System.Serializable]
  public partial class SuccessDaojuMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create the instance before it sets members
    /// from the stream; all ints start at 0.
    /// </summary>
    public SuccessDaojuMsg() {}
    
    /// <summary>
    /// Backing field for field number 1. The wire identity is the number, not the name, so renaming
    /// uid keeps old data readable while renumbering it does not.
    /// </summary>
    private int _uid;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is 0. TwosComplement is
    /// the plain varint int32 encoding: uid = 5 becomes tag byte 0x08 ((1 &lt;&lt; 3) | 0) then
    /// 0x05, while any negative value is sign-extended and takes 10 bytes after the tag.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _index;
    /// <summary>
    /// Field 2 as a varint gets tag byte 0x10 ((2 &lt;&lt; 3) | 0); index = 300 follows as the two
    /// bytes 0xAC 0x02, low seven bits first.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _type;
    /// <summary>
    /// The tag byte for field 3 is 0x18. A whole SuccessDaojuMsg with uid 5, index 300 and type 1
    /// is therefore 08 05 10 AC 02 18 01, seven bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Holds fields this class does not declare; it stays null until the serializer or a caller
    /// asks for it with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation, reachable only through an IExtensible reference; it
    /// delegates to Extensible.GetExtensionObject, which creates the store on demand or returns the
    /// existing one.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"DelDaojuMsg")]
  [System.Serializable]
  public partial class DelDaojuMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same two-int layout as DelBombMsg (uid at 1, pos at 2). The contract name does not appear in
    /// the encoded bytes, so a payload of one decodes cleanly as the other; the reader must pick
    /// the type from context.
    /// </summary>
    public DelDaojuMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _pos;
    /// <summary>
    /// pos is encoded exactly like uid; a value of 0 is still written as 10 00 because the field is
    /// required.
    /// </summary>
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
  
  [ProtoBuf.ProtoContract(Name = @"DelBombMsg")]
  [System.Serializable]
  public partial class DelBombMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Inside MsgInfo this type sits at field 13 and DelDaojuMsg at 12, so the slot that holds the
    /// object is what tells a reader which kind it is.
    /// </summary>
    public DelBombMsg() {}
    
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
  
  [ProtoBuf.ProtoContract(Name = @"UserStateMsg")]
  [System.Serializable]
  public partial class UserStateMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs a player id with one int state; nothing here limits the range of state, so any int32,
    /// negatives included, round-trips.
    /// </summary>
    public UserStateMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _state;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserValueInfo")]
  [System.Serializable]
  public partial class UserValueInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// One type/value pair with no uid of its own; in this file it appears only as an element of
    /// UserValueMsg.info.
    /// </summary>
    public UserValueInfo() {}
    
    /// <summary>
    /// type and value are both required, so an entry with type 0 and value 0 still costs four
    /// bytes: 08 00 10 00.
    /// </summary>
    private int _type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Inside the setter below, value is the C# contextual keyword for the incoming argument, not
    /// this property, so _value = value stores the assigned number.
    /// </summary>
    private int _value;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserValueMsg")]
  [System.Serializable]
  public partial class UserValueMsg : ProtoBuf.IExtensible
  {
    public UserValueMsg() {}
    
    private int _uid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// A readonly list with only a getter: callers fill it with Add and cannot swap it out, and
    /// protobuf-net adds decoded elements into this same instance. Merging into an existing object
    /// therefore appends to whatever the list already holds rather than replacing it.
    /// </summary>
    private readonly List<UserValueInfo> _info = new List<UserValueInfo>();
    /// <summary>
    /// Each element is written as its own length-delimited entry with tag 0x12 ((2 &lt;&lt; 3) |
    /// 2), and an empty list writes nothing. One element {type 1, value 7} encodes as 12 04 08 01
    /// 10 07.
    /// </summary>
    [ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<UserValueInfo> info
    {
      get { return _info; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"UserDelMsg")]
  [System.Serializable]
  public partial class UserDelMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries only the uid; with uid = 0 it still encodes as the two bytes 08 00.
    /// </summary>
    public UserDelMsg() {}
    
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
  
  [ProtoBuf.ProtoContract(Name = @"DelNodeMsg")]
  [System.Serializable]
  public partial class DelNodeMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Keyed by nid rather than uid, with life as a plain int at field 2.
    /// </summary>
    public DelNodeMsg() {}
    
    private int _nid;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int nid
    {
      get { return _nid; }
      set { _nid = value; }
    }
    private int _life;
    /// <summary>
    /// life is a TwosComplement varint like the others, so a negative life costs ten bytes after
    /// its tag.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"life", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int life
    {
      get { return _life; }
      set { _life = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"ResultInfo")]
  [System.Serializable]
  public partial class ResultInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// One player's line of a game result: a name plus three int counters.
    /// </summary>
    public ResultInfo() {}
    
    private string _name;
    /// <summary>
    /// Strings use DataFormat.Default, UTF-8 bytes after a length prefix under tag 0x0A; name "ab"
    /// encodes as 0A 02 61 62.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _kill;
    /// <summary>
    /// kill, del and arm at fields 2 to 4 are independent varints; nothing in the class relates
    /// them to each other.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"kill", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int kill
    {
      get { return _kill; }
      set { _kill = value; }
    }
    private int _del;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"del", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int del
    {
      get { return _del; }
      set { _del = value; }
    }
    private int _arm;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"arm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int arm
    {
      get { return _arm; }
      set { _arm = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GameResultMsg")]
  [System.Serializable]
  public partial class GameResultMsg : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nests up to four ResultInfo entries plus two ints. Each nested entry is written as a
    /// length-prefixed sub-message whose bytes are those of the ResultInfo encoded on its own.
    /// </summary>
    public GameResultMsg() {}
    
    private ResultInfo _f1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"f1", DataFormat = ProtoBuf.DataFormat.Default)]
    public ResultInfo f1
    {
      get { return _f1; }
      set { _f1 = value; }
    }
    private ResultInfo _f2;
    /// <summary>
    /// DefaultValue(null) together with IsRequired = false means f2 is omitted when null and stays
    /// null after decoding if absent, so readers must check f2 and f3 for null before use; f1 and
    /// my are marked required and have no such default.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"f2", DataFormat = ProtoBuf.DataFormat.Default)]
    public ResultInfo f2
    {
      get { return _f2; }
      set { _f2 = value; }
    }
    private ResultInfo _f3;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"f3", DataFormat = ProtoBuf.DataFormat.Default)]
    public ResultInfo f3
    {
      get { return _f3; }
      set { _f3 = value; }
    }
    /// <summary>
    /// my sits at field 4 after the optional f2 and f3. Decoding matches each value to its field
    /// number, so an absent f2 or f3 does not shift my.
    /// </summary>
    private ResultInfo _my;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"my", DataFormat = ProtoBuf.DataFormat.Default)]
    public ResultInfo my
    {
      get { return _my; }
      set { _my = value; }
    }
    private int _win;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"win", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int win
    {
      get { return _win; }
      set { _win = value; }
    }
    /// <summary>
    /// myRank is a plain int; nothing here ties it to the order of f1, f2 and f3.
    /// </summary>
    private int _myRank;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"myRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int myRank
    {
      get { return _myRank; }
      set { _myRank = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"MsgInfo")]
  [System.Serializable]
  public partial class MsgInfo : ProtoBuf.IExtensible
  {
    /// <summary>
    /// A wrapper holding an int type at field 1 and one reference per payload kind at fields 2 to
    /// 42, all optional and null by default. Nothing in this class checks that type matches the
    /// populated payload or that only one payload is set, so a consumer must inspect the references
    /// themselves.
    /// </summary>
    public MsgInfo() {}
    
    private int _type;
    /// <summary>
    /// type is always written, even when 0, because it is required; the payload fields are written
    /// only when non-null.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private SetPosMsg _posMsgData;
    /// <summary>
    /// Every payload slot follows this pattern: DefaultValue(null) with IsRequired = false, so a
    /// null slot costs no bytes and an unset slot decodes as null.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"posMsgData", DataFormat = ProtoBuf.DataFormat.Default)]
    public SetPosMsg posMsgData
    {
      get { return _posMsgData; }
      set { _posMsgData = value; }
    }
    private SetStartPosMsg _startPosMsgData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startPosMsgData", DataFormat = ProtoBuf.DataFormat.Default)]
    public SetStartPosMsg startPosMsgData
    {
      get { return _startPosMsgData; }
      set { _startPosMsgData = value; }
    }
    private SetDaojuMsg _setDaojuData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"setDaojuData", DataFormat = ProtoBuf.DataFormat.Default)]
    public SetDaojuMsg setDaojuData
    {
      get { return _setDaojuData; }
      set { _setDaojuData = value; }
    }
    private SetBombMsg _setBombData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"setBombData", DataFormat = ProtoBuf.DataFormat.Default)]
    public SetBombMsg setBombData
    {
      get { return _setBombData; }
      set { _setBombData = value; }
    }
    private UserExitMsg _userExitData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"userExitData", DataFormat = ProtoBuf.DataFormat.Default)]
    public UserExitMsg userExitData
    {
      get { return _userExitData; }
      set { _userExitData = value; }
    }
    private UserEnterMsg _userEnterData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"userEnterData", DataFormat = ProtoBuf.DataFormat.Default)]
    public UserEnterMsg userEnterData
    {
      get { return _userEnterData; }
      set { _userEnterData = value; }
    }
    private ErrorPosMsg _errorPosData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"errorPosData", DataFormat = ProtoBuf.DataFormat.Default)]
    public ErrorPosMsg errorPosData
    {
      get { return _errorPosData; }
      set { _errorPosData = value; }
    }
    private ErrorDaojuMsg _errorDaojuData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"errorDaojuData", DataFormat = ProtoBuf.DataFormat.Default)]
    public ErrorDaojuMsg errorDaojuData
    {
      get { return _errorDaojuData; }
      set { _errorDaojuData = value; }
    }
    private ErrorBombMsg _errorBombData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"errorBombData", DataFormat = ProtoBuf.DataFormat.Default)]
    public ErrorBombMsg errorBombData
    {
      get { return _errorBombData; }
      set { _errorBombData = value; }
    }
    private SuccessDaojuMsg _successDaojuData;
    /// <summary>
    /// successDaojuData at field 11 uses tag 0x5A ((11 &lt;&lt; 3) | 2); the seven-byte
    /// SuccessDaojuMsg shown earlier becomes 5A 07 followed by those bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"successDaojuData", DataFormat = ProtoBuf.DataFormat.Default)]
    public SuccessDaojuMsg successDaojuData
    {
      get { return _successDaojuData; }
      set { _successDaojuData = value; }
    }
    private DelDaojuMsg _delDaojuData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"delDaojuData", DataFormat = ProtoBuf.DataFormat.Default)]
    public DelDaojuMsg delDaojuData
    {
      get { return _delDaojuData; }
      set { _delDaojuData = value; }
    }
    private DelBombMsg _delBombData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"delBombData", DataFormat = ProtoBuf.DataFormat.Default)]
    public DelBombMsg delBombData
    {
      get { return _delBombData; }
      set { _delBombData = value; }
    }
    private UserStateMsg _userStateData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"userStateData", DataFormat = ProtoBuf.DataFormat.Default)]
    public UserStateMsg userStateData
    {
      get { return _userStateData; }
      set { _userStateData = value; }
    }
    private UserValueMsg _userValueData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"userValueData", DataFormat = ProtoBuf.DataFormat.Default)]
    public UserValueMsg userValueData
    {
      get { return _userValueData; }
      set { _userValueData = value; }
    }
    private UserDelMsg _userDelData;
    /// <summary>
    /// From field 16 on, the tag no longer fits in one byte: (16 &lt;&lt; 3) | 2 = 130, written as
    /// the varint 82 01, so each payload from userDelData onward costs one extra tag byte.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"userDelData", DataFormat = ProtoBuf.DataFormat.Default)]
    public UserDelMsg userDelData
    {
      get { return _userDelData; }
      set { _userDelData = value; }
    }
    private DelNodeMsg _delNodeData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"delNodeData", DataFormat = ProtoBuf.DataFormat.Default)]
    public DelNodeMsg delNodeData
    {
      get { return _delNodeData; }
      set { _delNodeData = value; }
    }
    private GameResultMsg _gameResultData;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"gameResultData", DataFormat = ProtoBuf.DataFormat.Default)]
    public GameResultMsg gameResultData
    {
      get { return _gameResultData; }
      set { _gameResultData = value; }
    }
    private DaojuAddZhuanTouRespMsg _addZhuanTou;
    /// <summary>
    /// To add a payload kind, pick a number not used in this class (43 or above avoids all current
    /// ones) and copy this optional, null-default pattern. Reusing a number would make existing
    /// bytes decode into the wrong type.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"addZhuanTou", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddZhuanTouRespMsg addZhuanTou
    {
      get { return _addZhuanTou; }
      set { _addZhuanTou = value; }
    }
    private DaojuUseZhuanTouRespMsg _useZhuanTou;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"useZhuanTou", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseZhuanTouRespMsg useZhuanTou
    {
      get { return _useZhuanTou; }
      set { _useZhuanTou = value; }
    }
    private DaojuAddBaohuRespMsg _addBaohu;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"addBaohu", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddBaohuRespMsg addBaohu
    {
      get { return _addBaohu; }
      set { _addBaohu = value; }
    }
    private DaojuUseBaohuRespMsg _useBaohu;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"useBaohu", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseBaohuRespMsg useBaohu
    {
      get { return _useBaohu; }
      set { _useBaohu = value; }
    }
    private DaojuAddLuZhangRespMsg _addLuZhuang;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"addLuZhuang", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddLuZhangRespMsg addLuZhuang
    {
      get { return _addLuZhuang; }
      set { _addLuZhuang = value; }
    }
    private DaojuUseLuZhangRespMsg _useLuZhuang;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"useLuZhuang", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseLuZhangRespMsg useLuZhuang
    {
      get { return _useLuZhuang; }
      set { _useLuZhuang = value; }
    }
    private DaojuUseChaiDanRespMsg _usechaiDan;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"usechaiDan", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseChaiDanRespMsg usechaiDan
    {
      get { return _usechaiDan; }
      set { _usechaiDan = value; }
    }
    private DaojuUseBananaRespMsg _useBanana;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"useBanana", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseBananaRespMsg useBanana
    {
      get { return _useBanana; }
      set { _useBanana = value; }
    }
    private DaojuUseWatermelonRespMsg _useWatermelon;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"useWatermelon", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseWatermelonRespMsg useWatermelon
    {
      get { return _useWatermelon; }
      set { _useWatermelon = value; }
    }
    private DaojuUseBianxingRespMsg _useBianxing;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"useBianxing", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseBianxingRespMsg useBianxing
    {
      get { return _useBianxing; }
      set { _useBianxing = value; }
    }
    private DaojuAddYinBaoQiRespMsg _addYinBaoQi;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"addYinBaoQi", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddYinBaoQiRespMsg addYinBaoQi
    {
      get { return _addYinBaoQi; }
      set { _addYinBaoQi = value; }
    }
    private DaojuUseYinBaoQiRespMsg _useYinBaoQi;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"useYinBaoQi", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseYinBaoQiRespMsg useYinBaoQi
    {
      get { return _useYinBaoQi; }
      set { _useYinBaoQi = value; }
    }
    private DaojuAddPowerRespMsg _addPower;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"addPower", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddPowerRespMsg addPower
    {
      get { return _addPower; }
      set { _addPower = value; }
    }
    private DaojuAddTanTiaoXieRespMsg _addTanTiaoXie;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"addTanTiaoXie", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddTanTiaoXieRespMsg addTanTiaoXie
    {
      get { return _addTanTiaoXie; }
      set { _addTanTiaoXie = value; }
    }
    private DaojuAddBombNumRespMsg _addBombNum;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"addBombNum", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddBombNumRespMsg addBombNum
    {
      get { return _addBombNum; }
      set { _addBombNum = value; }
    }
    private DaojuUseTanTiaoXieRespMsg _useTanTiaoXie;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"useTanTiaoXie", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuUseTanTiaoXieRespMsg useTanTiaoXie
    {
      get { return _useTanTiaoXie; }
      set { _useTanTiaoXie = value; }
    }
    private DaojuAddFeiXingXieRespMsg _addFeiXingXie;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"addFeiXingXie", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddFeiXingXieRespMsg addFeiXingXie
    {
      get { return _addFeiXingXie; }
      set { _addFeiXingXie = value; }
    }
    private DaojuAddHuaLunXieRespMsg _addHuaLunXie;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"addHuaLunXie", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddHuaLunXieRespMsg addHuaLunXie
    {
      get { return _addHuaLunXie; }
      set { _addHuaLunXie = value; }
    }
    private DaojuAddJiXieBiRespMsg _addJiXieBi;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"addJiXieBi", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddJiXieBiRespMsg addJiXieBi
    {
      get { return _addJiXieBi; }
      set { _addJiXieBi = value; }
    }
    private DaojuDelBaohuRespMsg _delBaohu;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"delBaohu", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuDelBaohuRespMsg delBaohu
    {
      get { return _delBaohu; }
      set { _delBaohu = value; }
    }
    private DaojuAddBananaRespMsg _addBanana;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"addBanana", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddBananaRespMsg addBanana
    {
      get { return _addBanana; }
      set { _addBanana = value; }
    }
    private DaojuAddWatermelonRespMsg _addWatermelon;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"addWatermelon", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddWatermelonRespMsg addWatermelon
    {
      get { return _addWatermelon; }
      set { _addWatermelon = value; }
    }
    private SetQiRespMsg _addQi;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"addQi", DataFormat = ProtoBuf.DataFormat.Default)]
    public SetQiRespMsg addQi
    {
      get { return _addQi; }
      set { _addQi = value; }
    }
    private DaojuAddSupplyBagRespMsg _addSupplyBag;
    /// <summary>
    /// addSupplyBag at 42 is the highest field number in MsgInfo; its tag is (42 &lt;&lt; 3) | 2 =
    /// 338, written as D2 02.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"addSupplyBag", DataFormat = ProtoBuf.DataFormat.Default)]
    public DaojuAddSupplyBagRespMsg addSupplyBag
    {
      get { return _addSupplyBag; }
      set { _addSupplyBag = value; }
    }
    /// <summary>
    /// Field numbers that MsgInfo does not declare are kept here instead of being discarded, and
    /// are written back out when the object is serialized again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GameMsgResp")]
  [System.Serializable]
  public partial class GameMsgResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The outer envelope: a required count at field 1 and the MsgInfo list at field 2.
    /// </summary>
    public GameMsgResp() {}
    
    private int _num;
    /// <summary>
    /// num is encoded independently of msgs; nothing in this class sets it from msgs.Count or
    /// checks that the two agree.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Decoding fills this list in stream order, so entries keep the order they were written in; as
    /// with UserValueMsg.info, merging into an existing object appends.
    /// </summary>
    private readonly List<MsgInfo> _msgs = new List<MsgInfo>();
    /// <summary>
    /// Each MsgInfo is a length-delimited element under tag 0x12. An empty list adds no bytes, so a
    /// GameMsgResp with num 0 and no messages is just 08 00.
    /// </summary>
    [ProtoBuf.ProtoMember(2, Name=@"msgs", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<MsgInfo> msgs
    {
      get { return _msgs; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"GetGameInfoReq")]
  [System.Serializable]
  public partial class GetGameInfoReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so with no extension data it serializes to zero bytes; its meaning rests
    /// entirely on which type the receiver decodes it as.
    /// </summary>
    public GetGameInfoReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
