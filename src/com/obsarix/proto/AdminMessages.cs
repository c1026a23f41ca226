// Admin messages the serializer's tables name; no caller uses a field of them, so they have none.
using System.Collections.Generic;
using ProtoBuf;
namespace com.obsarix.proto
{
  
  [ProtoBuf.ProtoContract(Name = @"AdminFindUserReq")]
  [System.Serializable]
  public partial class AdminFindUserReq : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor is what the serializer calls to build an instance
    /// before reading a message into it; it sets nothing, since the class declares no fields.
    /// </summary>
    public AdminFindUserReq() {}
    /// <summary>
    /// Starts null and holds every field read from the wire, because the contract declares none;
    /// keeping them here lets a read-then-write round trip send them on unchanged.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the field by ref so the library helper can create the store and assign it when
    /// createIfMissing is true; with false and nothing stored yet it returns null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminFindUserResp")]
  [System.Serializable]
  public partial class AdminFindUserResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same shape as the request above: an empty constructor the serializer can call.
    /// </summary>
    public AdminFindUserResp() {}
    /// <summary>
    /// Stays null until the serializer first needs somewhere to put fields this contract does not
    /// declare.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit implementation, so the store is reachable only through the IExtensible interface,
    /// not as a public member of the class.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminGetUserEquipReq")]
  [System.Serializable]
  public partial class AdminGetUserEquipReq : ProtoBuf.IExtensible
  {
    public AdminGetUserEquipReq() {}
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Each instance keeps its own store, so fields read into one message never show up on another.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminGetUserEquipResp")]
  [System.Serializable]
  public partial class AdminGetUserEquipResp : ProtoBuf.IExtensible
  {
    public AdminGetUserEquipResp() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminGetUserInfoReq")]
  [System.Serializable]
  public partial class AdminGetUserInfoReq : ProtoBuf.IExtensible
  {
    public AdminGetUserInfoReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminGetUserInfoResp")]
  [System.Serializable]
  public partial class AdminGetUserInfoResp : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nothing to initialise: with no declared members, an instance that is written out carries
    /// only what its extension store holds.
    /// </summary>
    public AdminGetUserInfoResp() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminGetUserItemReq")]
  [System.Serializable]
  public partial class AdminGetUserItemReq : ProtoBuf.IExtensible
  {
    public AdminGetUserItemReq() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminGetUserItemResp")]
  [System.Serializable]
  public partial class AdminGetUserItemResp : ProtoBuf.IExtensible
  {
    public AdminGetUserItemResp() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminLoginReq")]
  [System.Serializable]
  public partial class AdminLoginReq : ProtoBuf.IExtensible
  {
    public AdminLoginReq() {}
    /// <summary>
    /// The login request body is empty as well, so any fields it arrives with are kept in the store
    /// rather than in typed properties.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminLoginResp")]
  [System.Serializable]
  public partial class AdminLoginResp : ProtoBuf.IExtensible
  {
    public AdminLoginResp() {}
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [ProtoBuf.ProtoContract(Name = @"AdminUserInfoMsg")]
  [System.Serializable]
  public partial class AdminUserInfoMsg : ProtoBuf.IExtensible
  {
    public AdminUserInfoMsg() {}
    /// <summary>
    /// Like the other messages here, this one holds only undeclared fields; asking through the
    /// interface with createIfMissing false checks for them without allocating a store.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
