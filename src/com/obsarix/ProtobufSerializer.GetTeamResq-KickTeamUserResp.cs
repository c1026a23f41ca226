/*
 * Static Write and Read pairs that turn team, team-user, user-list, money, item, join-team and
 * kick-team messages into protobuf-net wire format and back, as one slice of a partial TypeModel.
 * Each Write checks that the object is exactly the expected type, emits its known fields in
 * ascending field-number order, calls the matching Write overload for nested messages, and then
 * appends any unknown fields the object kept. Each Read loops over field headers until the reader
 * reports the end of the current message, creates its target only when needed, and stores
 * unrecognised fields as extension data, so a read followed by a write keeps them. Nested messages
 * are framed by StartSubItem and EndSubItem on both sides, and each Start must be closed by its
 * own End in the same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.obsarix
{
	public sealed partial class ProtobufSerializer : TypeModel
	{
		/// <summary>
		/// Serializes a team page: each entry of teams becomes its own field-1 length-delimited
		/// record, followed by totalNum as field 2. A null list writes no field-1 records at all,
		/// so on the wire it looks the same as an empty list.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetTeamResq obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			// The check compares exact runtime types, so a subclass of the message is rejected
			// rather than being written with only the base fields; ThrowUnexpectedSubtype raises
			// the exception.
			if (type != typeof(global::com.obsarix.proto.GetTeamResq)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetTeamResq), type);
			}
			List<global::com.obsarix.proto.TeamInfo> teams = obj.teams;
			if (teams != null) {
				List<global::com.obsarix.proto.TeamInfo>.Enumerator enumerator = teams.GetEnumerator();
				while (enumerator.MoveNext()) {
					global::com.obsarix.proto.TeamInfo teams2 = enumerator.Current;
					// Field 1 with WireType.String gives header byte (1 << 3) | 2 = 0x0A; the
					// nested bytes are length-framed by the StartSubItem and EndSubItem pair
					// around the recursive Write.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(teams2, dest);
					ProtobufSerializer.Write(teams2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			int totalNum = obj.totalNum;
			// totalNum is written even when it is 0. As a plain int32 varint, 300 takes two bytes,
			// but any negative value such as -1 takes ten because it is sign-extended to 64 bits.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalNum, dest);
			// Writes back the unknown fields captured by Read, after all known fields.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes into obj when one is given, or else into a new instance. Field-1 entries
		/// are appended, and field 2 overwrites, so if two field-2 records arrive the last value
		/// wins.
		/// </summary>
		private static global::com.obsarix.proto.GetTeamResq Read(global::com.obsarix.proto.GetTeamResq obj, ProtoReader source)
		{
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num == 2) {
						// The instance is created only when a field arrives, and NoteObject
						// registers it with the reader. Every branch repeats this step so that
						// whichever field comes first creates it.
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetTeamResq();
							ProtoReader.NoteObject(obj, source);
						}
						obj.totalNum = source.ReadInt32();
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetTeamResq();
							ProtoReader.NoteObject(obj, source);
						}
						// Any other field number is kept on the object as extension data rather
						// than dropped.
						source.AppendExtensionData(obj);
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.GetTeamResq();
						ProtoReader.NoteObject(obj, source);
					}
					// Entries are added to the list the object already holds, so reading into an
					// instance that already has teams extends that list rather than replacing it.
					List<global::com.obsarix.proto.TeamInfo> teams = obj.teams;
					if (teams == null) {
						teams = new List<global::com.obsarix.proto.TeamInfo>();
					}
					// The field number is remembered so the do-while can keep consuming adjacent
					// field-1 records without returning to the outer dispatch; a field-1 record
					// that arrives later, after another field, re-enters this branch and appends
					// again.
					int fieldNumber = source.FieldNumber;
					do {
						List<global::com.obsarix.proto.TeamInfo> target = teams;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// No existing entry is passed in, so each record is read on its own rather
						// than into an earlier item.
						global::com.obsarix.proto.TeamInfo item = ProtobufSerializer.Read((global::com.obsarix.proto.TeamInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			// Input with no fields still yields a new, registered instance, so this method never
			// returns null.
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetTeamResq();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes tid, startNum and endNum as fields 1 to 3, each always present, reusing one local
		/// for all three values; tid 5 alone would encode as 08 05.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetTeamUserReq obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.GetTeamUserReq)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetTeamUserReq), type);
			}
			int num = obj.tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			num = obj.startNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			num = obj.endNum;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Nested ifs dispatch on field numbers 1, 2 and 3. A field missing from the input leaves
		/// that member at whatever the instance already holds, which for a new instance is its
		/// constructor default.
		/// </summary>
		private static global::com.obsarix.proto.GetTeamUserReq Read(global::com.obsarix.proto.GetTeamUserReq obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (obj == null) {
								obj = new global::com.obsarix.proto.GetTeamUserReq();
								ProtoReader.NoteObject(obj, source);
							}
							source.AppendExtensionData(obj);
						} else {
							if (obj == null) {
								obj = new global::com.obsarix.proto.GetTeamUserReq();
								ProtoReader.NoteObject(obj, source);
							}
							obj.endNum = source.ReadInt32();
						}
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetTeamUserReq();
							ProtoReader.NoteObject(obj, source);
						}
						obj.startNum = source.ReadInt32();
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.GetTeamUserReq();
						ProtoReader.NoteObject(obj, source);
					}
					obj.tid = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetTeamUserReq();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Same layout as the team page writer, but the field-1 entries are TeamUser records and
		/// totalNum is field 2; a null users list emits no entries.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetTeamUserResp obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.GetTeamUserResp)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetTeamUserResp), type);
			}
			List<global::com.obsarix.proto.TeamUser> users = obj.users;
			if (users != null) {
				List<global::com.obsarix.proto.TeamUser>.Enumerator enumerator = users.GetEnumerator();
				while (enumerator.MoveNext()) {
					global::com.obsarix.proto.TeamUser users2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(users2, dest);
					ProtobufSerializer.Write(users2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			int totalNum = obj.totalNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalNum, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirrors the team page reader: TeamUser records under field 1 go to the object's users
		/// list, field 2 sets totalNum, and anything else is stored as extension data.
		/// </summary>
		private static global::com.obsarix.proto.GetTeamUserResp Read(global::com.obsarix.proto.GetTeamUserResp obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num == 2) {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetTeamUserResp();
							ProtoReader.NoteObject(obj, source);
						}
						obj.totalNum = source.ReadInt32();
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetTeamUserResp();
							ProtoReader.NoteObject(obj, source);
						}
						source.AppendExtensionData(obj);
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.GetTeamUserResp();
						ProtoReader.NoteObject(obj, source);
					}
					// As with teams, entries are appended to any list already present on the
					// object.
					List<global::com.obsarix.proto.TeamUser> users = obj.users;
					if (users == null) {
						users = new List<global::com.obsarix.proto.TeamUser>();
					}
					// Consecutive field-1 headers are consumed inside the do-while; each one opens
					// and closes its own sub-item before the next is tried.
					int fieldNumber = source.FieldNumber;
					do {
						List<global::com.obsarix.proto.TeamUser> target = users;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::com.obsarix.proto.TeamUser item = ProtobufSerializer.Read((global::com.obsarix.proto.TeamUser)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetTeamUserResp();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes type, startNum and endNum as fields 1, 2 and 3. For example, type 2, startNum 0
		/// and endNum 9 become 08 02 10 00 18 09, and the zero startNum is still present.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetUserListReq obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.GetUserListReq)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetUserListReq), type);
			}
			int num = obj.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			num = obj.startNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			num = obj.endNum;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Field 1 sets type, 2 sets startNum and 3 sets endNum; a repeated field overwrites the
		/// earlier value.
		/// </summary>
		private static global::com.obsarix.proto.GetUserListReq Read(global::com.obsarix.proto.GetUserListReq obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (obj == null) {
								obj = new global::com.obsarix.proto.GetUserListReq();
								ProtoReader.NoteObject(obj, source);
							}
							source.AppendExtensionData(obj);
						} else {
							if (obj == null) {
								obj = new global::com.obsarix.proto.GetUserListReq();
								ProtoReader.NoteObject(obj, source);
							}
							obj.endNum = source.ReadInt32();
						}
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetUserListReq();
							ProtoReader.NoteObject(obj, source);
						}
						obj.startNum = source.ReadInt32();
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.GetUserListReq();
						ProtoReader.NoteObject(obj, source);
					}
					obj.type = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetUserListReq();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Each UserRankInfo in users is written as a separate length-delimited field-1 record, in
		/// list order, before totalNum.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetUserListResp obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.GetUserListResp)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetUserListResp), type);
			}
			List<global::com.obsarix.proto.UserRankInfo> users = obj.users;
			if (users != null) {
				List<global::com.obsarix.proto.UserRankInfo>.Enumerator enumerator = users.GetEnumerator();
				while (enumerator.MoveNext()) {
					global::com.obsarix.proto.UserRankInfo users2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(users2, dest);
					ProtobufSerializer.Write(users2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			int totalNum = obj.totalNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalNum, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Same shape as the other list readers: field 1 collects UserRankInfo entries, field 2 is
		/// totalNum, and other fields go to extension data.
		/// </summary>
		private static global::com.obsarix.proto.GetUserListResp Read(global::com.obsarix.proto.GetUserListResp obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num == 2) {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetUserListResp();
							ProtoReader.NoteObject(obj, source);
						}
						obj.totalNum = source.ReadInt32();
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetUserListResp();
							ProtoReader.NoteObject(obj, source);
						}
						source.AppendExtensionData(obj);
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.GetUserListResp();
						ProtoReader.NoteObject(obj, source);
					}
					List<global::com.obsarix.proto.UserRankInfo> users = obj.users;
					if (users == null) {
						users = new List<global::com.obsarix.proto.UserRankInfo>();
					}
					int fieldNumber = source.FieldNumber;
					do {
						List<global::com.obsarix.proto.UserRankInfo> target = users;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::com.obsarix.proto.UserRankInfo item = ProtobufSerializer.Read((global::com.obsarix.proto.UserRankInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetUserListResp();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// The message has no known fields, so only extension data captured earlier, if any, is
		/// written; with none the body is empty.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetUserMoneyReq obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.GetUserMoneyReq)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetUserMoneyReq), type);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Every field header is unknown here, so each one goes to extension data, and the first
		/// one also creates the instance.
		/// </summary>
		private static global::com.obsarix.proto.GetUserMoneyReq Read(global::com.obsarix.proto.GetUserMoneyReq obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (obj == null) {
					obj = new global::com.obsarix.proto.GetUserMoneyReq();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetUserMoneyReq();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// money goes out as int64 in field 1 and piao as int32 in field 2. Both are always
		/// written, so zero values still cost two bytes each.
		/// </summary>
		private static void Write(global::com.obsarix.proto.GetUserMoneyResp obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.GetUserMoneyResp)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.GetUserMoneyResp), type);
			}
			long money = obj.money;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(money, dest);
			int piao = obj.piao;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(piao, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		private static global::com.obsarix.proto.GetUserMoneyResp Read(global::com.obsarix.proto.GetUserMoneyResp obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				// Field 1 is read back as 64-bit and field 2 as 32-bit, matching the widths used
				// when writing.
				if (num != 1) {
					if (num == 2) {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetUserMoneyResp();
							ProtoReader.NoteObject(obj, source);
						}
						obj.piao = source.ReadInt32();
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.GetUserMoneyResp();
							ProtoReader.NoteObject(obj, source);
						}
						source.AppendExtensionData(obj);
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.GetUserMoneyResp();
						ProtoReader.NoteObject(obj, source);
					}
					obj.money = source.ReadInt64();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.GetUserMoneyResp();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// iid and num are always written, but etime is conditional.
		/// </summary>
		private static void Write(global::com.obsarix.proto.ItemInfo obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.ItemInfo)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.ItemInfo), type);
			}
			int num = obj.iid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			num = obj.num;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			long etime = obj.etime;
			// An etime of 0 produces no field 3 at all. On reading, a missing field 3 leaves etime
			// untouched, so a round trip restores 0 only if the instance's default is also 0.
			if (etime != 0L) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(etime, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Fields 1, 2 and 3 map to iid, num and etime. etime is read as 64-bit to match how it is
		/// written.
		/// </summary>
		private static global::com.obsarix.proto.ItemInfo Read(global::com.obsarix.proto.ItemInfo obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (obj == null) {
								obj = new global::com.obsarix.proto.ItemInfo();
								ProtoReader.NoteObject(obj, source);
							}
							source.AppendExtensionData(obj);
						} else {
							if (obj == null) {
								obj = new global::com.obsarix.proto.ItemInfo();
								ProtoReader.NoteObject(obj, source);
							}
							obj.etime = source.ReadInt64();
						}
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.ItemInfo();
							ProtoReader.NoteObject(obj, source);
						}
						obj.num = source.ReadInt32();
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.ItemInfo();
						ProtoReader.NoteObject(obj, source);
					}
					obj.iid = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.ItemInfo();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes only tid as field 1, so tid 7 becomes 08 07.
		/// </summary>
		private static void Write(global::com.obsarix.proto.JoinTeamReq obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.JoinTeamReq)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.JoinTeamReq), type);
			}
			int num = obj.tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Field 1 sets tid, and every other field number is kept as extension data.
		/// </summary>
		private static global::com.obsarix.proto.JoinTeamReq Read(global::com.obsarix.proto.JoinTeamReq obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (obj == null) {
						obj = new global::com.obsarix.proto.JoinTeamReq();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.JoinTeamReq();
						ProtoReader.NoteObject(obj, source);
					}
					obj.tid = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.JoinTeamReq();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// ErrNO is always written as field 1. The nested team is written as field 2 only when
		/// present, so a null team leaves nothing on the wire.
		/// </summary>
		private static void Write(global::com.obsarix.proto.JoinTeamResp obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.JoinTeamResp)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.JoinTeamResp), type);
			}
			int errNO = obj.ErrNO;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(errNO, dest);
			global::com.obsarix.proto.TeamInfo team = obj.team;
			if (team != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(team, dest);
				ProtobufSerializer.Write(team, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		private static global::com.obsarix.proto.JoinTeamResp Read(global::com.obsarix.proto.JoinTeamResp obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (num == 2) {
						if (obj == null) {
							obj = new global::com.obsarix.proto.JoinTeamResp();
							ProtoReader.NoteObject(obj, source);
						}
						// The team already on obj, if any, is handed to the TeamInfo reader as its
						// target.
						global::com.obsarix.proto.TeamInfo existing = obj.team;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::com.obsarix.proto.TeamInfo read = ProtobufSerializer.Read(existing, source);
						ProtoReader.EndSubItem(token, source);
						global::com.obsarix.proto.TeamInfo teamInfo = read;
						// obj.team is replaced only by a non-null result, so a null return keeps
						// whatever team was already there.
						if (teamInfo != null) {
							obj.team = teamInfo;
						}
					} else {
						if (obj == null) {
							obj = new global::com.obsarix.proto.JoinTeamResp();
							ProtoReader.NoteObject(obj, source);
						}
						source.AppendExtensionData(obj);
					}
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.JoinTeamResp();
						ProtoReader.NoteObject(obj, source);
					}
					obj.ErrNO = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.JoinTeamResp();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// rid is the only known field; it is always written as field 1, even when 0.
		/// </summary>
		private static void Write(global::com.obsarix.proto.KickTeamUserReq obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.KickTeamUserReq)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.KickTeamUserReq), type);
			}
			int num = obj.rid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Field 1 sets rid and everything else becomes extension data; with no input fields, rid
		/// keeps its default.
		/// </summary>
		private static global::com.obsarix.proto.KickTeamUserReq Read(global::com.obsarix.proto.KickTeamUserReq obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (obj == null) {
						obj = new global::com.obsarix.proto.KickTeamUserReq();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.KickTeamUserReq();
						ProtoReader.NoteObject(obj, source);
					}
					obj.rid = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.KickTeamUserReq();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes only ErrNO as field 1, followed by any stored extension data.
		/// </summary>
		private static void Write(global::com.obsarix.proto.KickTeamUserResp obj, ProtoWriter dest)
		{
			global::System.Type type = obj.GetType();
			if (type != typeof(global::com.obsarix.proto.KickTeamUserResp)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.obsarix.proto.KickTeamUserResp), type);
			}
			int errNO = obj.ErrNO;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(errNO, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Same single-field pattern as the kick request reader; if field 1 repeats, the last value
		/// wins.
		/// </summary>
		private static global::com.obsarix.proto.KickTeamUserResp Read(global::com.obsarix.proto.KickTeamUserResp obj, ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				if (num != 1) {
					if (obj == null) {
						obj = new global::com.obsarix.proto.KickTeamUserResp();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						obj = new global::com.obsarix.proto.KickTeamUserResp();
						ProtoReader.NoteObject(obj, source);
					}
					obj.ErrNO = source.ReadInt32();
				}
			}
			if (obj == null) {
				obj = new global::com.obsarix.proto.KickTeamUserResp();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
	}
}
