/*
 * Converts several message classes to and from the protocol buffers wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each message type has its own static Read or Write
 * overload. Each Write rejects any object that is not exactly the declared class, emits known
 * fields in ascending field-number order, and ends by replaying the unknown fields stored on the
 * object. Each Read loops over field headers until the reader reports none left. It creates the
 * object only when it first needs one, assigns known fields, and passes unrecognised field numbers
 * to the object's extension store, so for types with both methods unknown fields survive a
 * read-then-write round trip. The methods hold no state of their own; the only shared state is the
 * reader or writer passed in.
 */
namespace com.obsarix
{
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{

		/// <summary>
		/// Fills a RoleInfoResp from the reader by merging into the instance it is given. If that
		/// instance is null, a new one is created. Fields 1 to 28 map one-to-one onto members.
		/// Fields 5 and 6 are read as 64-bit values and all other known fields as 32-bit values. A
		/// member whose field is absent from the input keeps whatever value the passed instance
		/// already held.
		/// </summary>
		private static com.obsarix.proto.RoleInfoResp Read(com.obsarix.proto.RoleInfoResp instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns the next field number, or zero when the current message
			// ends, so a zero ends the loop. Fields are handled in whatever order they arrive, not
			// in number order.
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							// The object is created lazily on the first field of any kind, and it
							// is registered with the reader through NoteObject as soon as it
							// exists. The same pattern repeats in every case below.
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							// Assignment overwrites rather than accumulates, so if field 1 appears
							// twice in the input, the later value wins.
							instance.ErrNO=source.ReadInt32();
							break;
						}
					case 2: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.rank_of=source.ReadInt32();
							break;
						}
					case 3: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm=source.ReadInt32();
							break;
						}
					case 4: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.ranking=source.ReadInt32();
							break;
						}
					case 5: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							// A 64-bit read lets create_time hold values beyond the Int32 range,
							// which a 32-bit member could not.
							instance.create_time=source.ReadInt64();
							break;
						}
					case 6: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.war_time=source.ReadInt64();
							break;
						}
					case 7: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.war_number=source.ReadInt32();
							break;
						}
					case 8: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.win_number=source.ReadInt32();
							break;
						}
					case 9: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.defeat_number=source.ReadInt32();
							break;
						}
					case 10: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.optimal_war=source.ReadInt32();
							break;
						}
					case 11: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.good_mode=source.ReadInt32();
							break;
						}
					case 12: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.good_soldiers=source.ReadInt32();
							break;
						}
					case 13: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm1_kill=source.ReadInt32();
							break;
						}
					case 14: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm1_death=source.ReadInt32();
							break;
						}
					case 15: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm2_kill=source.ReadInt32();
							break;
						}
					case 16: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm2_death=source.ReadInt32();
							break;
						}
					case 17: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm3_kill=source.ReadInt32();
							break;
						}
					case 18: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm3_death=source.ReadInt32();
							break;
						}
					case 19: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm4_kill=source.ReadInt32();
							break;
						}
					case 20: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm4_death=source.ReadInt32();
							break;
						}
					case 21: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm5_kill=source.ReadInt32();
							break;
						}
					case 22: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.arm5_death=source.ReadInt32();
							break;
						}
					case 23: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.capture_the_flag=source.ReadInt32();
							break;
						}
					case 24: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.blasting=source.ReadInt32();
							break;
						}
					case 25: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.supply=source.ReadInt32();
							break;
						}
					case 26: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.fight1=source.ReadInt32();
							break;
						}
					case 27: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							// The member name figth2 is used exactly as the message class declares
							// it. It carries field 27.
							instance.figth2=source.ReadInt32();
							break;
						}
					case 28: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							instance.fight3=source.ReadInt32();
							break;
						}
					// Any field number with no case, including 29 and above, is stored as raw
					// extension data on the instance instead of being skipped. For this the
					// instance must implement IExtensible, or the cast throws.
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			// This covers an empty message, where the loop never ran. The caller therefore always
			// gets a non-null object, with every member at its default.
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.RoleInfoResp()), source);
			}
			return instance;
		}

		/// <summary>
		/// Serialises SaveTeachReq as a single varint field, 1, followed by any retained extension
		/// fields.
		/// </summary>
		private static void Write(com.obsarix.proto.SaveTeachReq instance, global::ProtoBuf.ProtoWriter dest)
		{
			// The exact-type comparison rejects subclasses as well as unrelated types, because a
			// subclass's extra members would otherwise be silently dropped.
			if (((object)instance).GetType() != typeof(com.obsarix.proto.SaveTeachReq)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SaveTeachReq), ((object)instance).GetType());
			}
			int num=instance.teach;
			// The field is written even when teach is zero. As a worked example, teach = 3
			// produces the key byte 0x08 (field 1 shifted left three bits, OR wire type 0)
			// followed by 0x03.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			// Extension data goes after the known fields. Unknown fields captured by Read are
			// therefore re-emitted in their own order, after field 1.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);

		}

		/// <summary>
		/// Reads SaveTeachReq, taking field 1 as teach and sending any other field number to
		/// extension data. As with the other Read methods, it merges into a passed-in instance or
		/// creates one.
		/// </summary>
		private static com.obsarix.proto.SaveTeachReq Read(com.obsarix.proto.SaveTeachReq instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SaveTeachReq()), source);
							}
							instance.teach=source.ReadInt32();
							break;
						}
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SaveTeachReq()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SaveTeachReq()), source);
			}
			return instance;
		}

		/// <summary>
		/// Writes SendGameRoomInfoMsg. The string fields 1 (ip) and 3 (roomname) are written only
		/// when non-null, while port, field 2, is always written.
		/// </summary>
		private static void Write(com.obsarix.proto.SendGameRoomInfoMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(com.obsarix.proto.SendGameRoomInfoMsg)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SendGameRoomInfoMsg), ((object)instance).GetType());
			}
			string tmp=instance.ip;
			// A null string produces no bytes at all. An empty string is still written, as a
			// header plus a zero length, so a reader can tell the two apart only by whether the
			// field is present.
			if (tmp != null) {
				// A String wire type puts a length prefix before the UTF-8 bytes. For field 1 the
				// key byte is (1 << 3) | 2 = 0x0A.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
			}
			int num=instance.port;
			// As a worked example, port 8080 is written as key 0x10 followed by the varint bytes
			// 0x90 0x3F. The low seven bits with a continuation flag give 0x90, and the remaining
			// 8080 >> 7 = 63 gives 0x3F.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			string tmp0=instance.roomname;
			if (tmp0 != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp0, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);

		}

		/// <summary>
		/// Reads SendGameRoomInfoMsg: ip from field 1, port from field 2 and roomname from field 3.
		/// </summary>
		private static com.obsarix.proto.SendGameRoomInfoMsg Read(com.obsarix.proto.SendGameRoomInfoMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SendGameRoomInfoMsg()), source);
							}
							string tmp=source.ReadString();
							// If the reader returns null, the string member keeps its existing
							// value instead of being cleared. The same guard is used for every
							// string field in this document.
							if (tmp != null) {
								instance.ip=tmp;
							}
							break;
						}
					case 2: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SendGameRoomInfoMsg()), source);
							}
							instance.port=source.ReadInt32();
							break;
						}
					case 3: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SendGameRoomInfoMsg()), source);
							}
							string tmp0=source.ReadString();
							if (tmp0 != null) {
								instance.roomname=tmp0;
							}
							break;
						}
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SendGameRoomInfoMsg()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SendGameRoomInfoMsg()), source);
			}
			return instance;
		}

		/// <summary>
		/// Writes ServerInfo fields 1 to 8 in number order. The string members ip, room, nickname,
		/// mapid and speedhttp are skipped when null. The integer members port, curUser and topUser
		/// are always written, including zero values.
		/// </summary>
		private static void Write(com.obsarix.proto.ServerInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(com.obsarix.proto.ServerInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.ServerInfo), ((object)instance).GetType());
			}
			string tmp=instance.ip;
			if (tmp != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
			}
			int num=instance.port;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			string tmp0=instance.room;
			if (tmp0 != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp0, dest);
			}
			string tmp1=instance.nickname;
			if (tmp1 != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
			}
			string tmp2=instance.mapid;
			if (tmp2 != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
			}
			int num0=instance.curUser;
			// Because curUser and topUser are written unconditionally, a zero count still appears
			// on the wire as a key byte followed by 0x00.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
			int num1=instance.topUser;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
			string tmp3=instance.speedhttp;
			if (tmp3 != null) {
				// Field 8 uses key byte (8 << 3) | 2 = 0x42 before the length-prefixed speedhttp
				// text.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);

		}

		/// <summary>
		/// Reads ServerInfo fields 1 to 8 back into the matching members. The five string fields
		/// are assigned only when the read result is non-null.
		/// </summary>
		private static com.obsarix.proto.ServerInfo Read(com.obsarix.proto.ServerInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							string tmp=source.ReadString();
							if (tmp != null) {
								instance.ip=tmp;
							}
							break;
						}
					case 2: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							instance.port=source.ReadInt32();
							break;
						}
					case 3: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							string tmp0=source.ReadString();
							if (tmp0 != null) {
								instance.room=tmp0;
							}
							break;
						}
					case 4: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							string tmp1=source.ReadString();
							if (tmp1 != null) {
								instance.nickname=tmp1;
							}
							break;
						}
					case 5: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							string tmp2=source.ReadString();
							if (tmp2 != null) {
								instance.mapid=tmp2;
							}
							break;
						}
					case 6: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							// A negative curUser sent with Int32 varint encoding takes ten bytes
							// on the wire. It still reads back correctly here, because ReadInt32
							// truncates the 64-bit varint to its low 32 bits.
							instance.curUser=source.ReadInt32();
							break;
						}
					case 7: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							instance.topUser=source.ReadInt32();
							break;
						}
					case 8: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							string tmp3=source.ReadString();
							if (tmp3 != null) {
								instance.speedhttp=tmp3;
							}
							break;
						}
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.ServerInfo()), source);
			}
			return instance;
		}

		/// <summary>
		/// Writes SetBombMsg. Fields 1 to 4 (uid, pow, pos, bombType) are 32-bit varints, field 5
		/// (time) is a 64-bit varint, and none of them is ever skipped.
		/// </summary>
		private static void Write(com.obsarix.proto.SetBombMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(com.obsarix.proto.SetBombMsg)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetBombMsg), ((object)instance).GetType());
			}
			int num=instance.uid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num0=instance.pow;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
			int num1=instance.pos;
			// Standard Int32 varint encoding sign-extends negatives, so pos = -1 is written as ten
			// bytes, 0xFF repeated nine times and then 0x01, rather than a single byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
			int num2=instance.bombType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			long num3=instance.time;
			// time uses WriteInt64, so values beyond the Int32 range are kept. The reader must use
			// the matching 64-bit read, which it does in case 5 below.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);

		}

		/// <summary>
		/// Reads SetBombMsg. Each field number is paired with the same member and width that Write
		/// uses, so a written message reads back to equal member values.
		/// </summary>
		private static com.obsarix.proto.SetBombMsg Read(com.obsarix.proto.SetBombMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
							}
							instance.uid=source.ReadInt32();
							break;
						}
					case 2: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
							}
							instance.pow=source.ReadInt32();
							break;
						}
					case 3: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
							}
							instance.pos=source.ReadInt32();
							break;
						}
					case 4: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
							}
							instance.bombType=source.ReadInt32();
							break;
						}
					case 5: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
							}
							// Field 5 is read as 64-bit to match the WriteInt64 above. Reading it
							// as Int32 would keep only its low 32 bits.
							instance.time=source.ReadInt64();
							break;
						}
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetBombMsg()), source);
			}
			return instance;
		}

		/// <summary>
		/// Writes SetDaojuMsg as four always-present 32-bit varint fields: uid, nid, type and pos,
		/// numbered 1 to 4.
		/// </summary>
		private static void Write(com.obsarix.proto.SetDaojuMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(com.obsarix.proto.SetDaojuMsg)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetDaojuMsg), ((object)instance).GetType());
			}
			int num=instance.uid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num0=instance.nid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
			int num1=instance.type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
			int num2=instance.pos;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			// Extension data comes after field 4. Unknown fields kept from an earlier Read
			// therefore follow the known ones when the message is written again.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);

		}

		/// <summary>
		/// Reads SetDaojuMsg fields 1 to 4 into uid, nid, type and pos. Any other field number goes
		/// to extension data.
		/// </summary>
		private static com.obsarix.proto.SetDaojuMsg Read(com.obsarix.proto.SetDaojuMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuMsg()), source);
							}
							instance.uid=source.ReadInt32();
							break;
						}
					case 2: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuMsg()), source);
							}
							instance.nid=source.ReadInt32();
							break;
						}
					case 3: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuMsg()), source);
							}
							// The member named type is a plain Int32 here. The serializer applies
							// no range check, so any 32-bit value is accepted.
							instance.type=source.ReadInt32();
							break;
						}
					case 4: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuMsg()), source);
							}
							instance.pos=source.ReadInt32();
							break;
						}
					// Unknown field numbers, such as a field 5 sent by a newer peer, are kept on
					// the instance. The Write overload replays them.
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuMsg()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuMsg()), source);
			}
			return instance;
		}

		/// <summary>
		/// Writes SetDaojuReq as two always-present varint fields: index as field 1 and daoju as
		/// field 2.
		/// </summary>
		private static void Write(com.obsarix.proto.SetDaojuReq instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(com.obsarix.proto.SetDaojuReq)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.SetDaojuReq), ((object)instance).GetType());
			}
			int num=instance.index;
			// Even index = 0 is written, as the two bytes 0x08 0x00. A peer reading the message
			// therefore sees field 1 present.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num0=instance.daoju;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);

		}

		/// <summary>
		/// Reads SetDaojuReq, assigning field 1 to index and field 2 to daoju. When merging into a
		/// passed-in instance, a missing field leaves that member unchanged.
		/// </summary>
		private static com.obsarix.proto.SetDaojuReq Read(com.obsarix.proto.SetDaojuReq instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader())>0) {
				switch(fieldNumber)
				{
					case 1: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuReq()), source);
							}
							instance.index=source.ReadInt32();
							break;
						}
					case 2: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuReq()), source);
							}
							instance.daoju=source.ReadInt32();
							break;
						}
					default: {
							if (instance == null) {
								global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuReq()), source);
							}
							source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
							break;
						}
				}
			}
			// An input with no fields still yields a new SetDaojuReq with index and daoju at their
			// defaults, so this method never returns null.
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new com.obsarix.proto.SetDaojuReq()), source);
			}
			return instance;
		}

	}
}
