/*
 * Converts several message types to and from the protobuf wire format, pairing a static Write that
 * emits a type's fields with a static Read that rebuilds or updates an instance from a
 * ProtoReader. Every known field is a varint: the int32 members go through WriteInt32/ReadInt32,
 * and time goes through the Int64 calls. Each Read merges into the instance it is given, creates
 * and registers one with NoteObject only when first needed, and returns a non-null object even
 * when the input holds no fields. Field numbers a Read does not recognise are stored as extension
 * data on the object, and each Write replays that data after its known fields, so unknown fields
 * survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.obsarix
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Reads a DaojuUseTanTiaoXieRespMsg: field 1 goes into ErrNO, 2 into uid, 3 into pos and 4
        /// into time. When a non-null instance is passed in, only fields present in the stream are
        /// overwritten and the rest keep their current values. If the same field appears twice, the
        /// last value read wins.
        /// </summary>
        private static com.obsarix.proto.DaojuUseTanTiaoXieRespMsg Read(com.obsarix.proto.DaojuUseTanTiaoXieRespMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 once this message's data is
            // exhausted, which ends the loop. The wire type from the header is kept by the reader
            // and decides how the following Read call decodes the value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created lazily inside each case, so a reader handed an
                        // existing instance never allocates. A new object is registered with the
                        // reader through NoteObject before any field is assigned to it.
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseTanTiaoXieRespMsg obj = new com.obsarix.proto.DaojuUseTanTiaoXieRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        // Example: bytes 08 2A decode as header 0x08, which is field 1 with the
                        // varint wire type ((1 << 3) | 0), followed by the varint 42, so ErrNO
                        // becomes 42.
                        int num = source.ReadInt32();
                        instance.ErrNO = num;
                        // continue jumps straight to the next header and skips the extension-data
                        // step below, which handles only unrecognised fields.
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseTanTiaoXieRespMsg obj2 = new com.obsarix.proto.DaojuUseTanTiaoXieRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.uid = num2;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseTanTiaoXieRespMsg obj3 = new com.obsarix.proto.DaojuUseTanTiaoXieRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            instance = obj3;
                        }
                        int num3 = source.ReadInt32();
                        instance.pos = num3;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseTanTiaoXieRespMsg obj4 = new com.obsarix.proto.DaojuUseTanTiaoXieRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            instance = obj4;
                        }
                        // time is the only 64-bit member. Reading it with ReadInt64 keeps values
                        // above int.MaxValue whole instead of truncating them.
                        long num4 = source.ReadInt64();
                        instance.time = num4;
                        continue;
                }
                // Reached only for field numbers outside the switch. An object must exist before
                // the unknown field can be attached to it, hence the same lazy creation as in the
                // cases.
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseTanTiaoXieRespMsg obj5 = new com.obsarix.proto.DaojuUseTanTiaoXieRespMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    instance = obj5;
                }
                // AppendExtensionData consumes the unknown field from the stream and keeps it on
                // the instance. This lets the loop continue past the field, and a later Write can
                // emit it again.
                source.AppendExtensionData(instance);
            }
            // With no fields at all, for example an empty buffer, the loop never runs and a fresh
            // object is returned here, so callers never receive null.
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseTanTiaoXieRespMsg obj6 = new com.obsarix.proto.DaojuUseTanTiaoXieRespMsg();
                ProtoBuf.ProtoReader.NoteObject(obj6, source);
                instance = obj6;
            }
            return instance;
        }

        /// <summary>
        /// Writes DaojuUseWatermelonMsg with pos as field 1 and time as field 2, the same numbering
        /// its Read expects.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseWatermelonMsg obj, ProtoBuf.ProtoWriter dest)
        {
            // The check compares exact types rather than assignability, so an instance of a
            // subclass is rejected through ThrowUnexpectedSubtype instead of being written with
            // only this type's fields.
            if (obj.GetType() != typeof(com.obsarix.proto.DaojuUseWatermelonMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseWatermelonMsg), obj.GetType());
            }
            int pos = obj.pos;
            // pos is written unconditionally. A pos of 0 still costs two bytes, 08 00, and a
            // reader merging into an existing object will reset that object's pos to 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            long time = obj.time;
            // time is omitted when it is 0, so a reader merging into an existing object keeps that
            // object's previous time. Example: time 5 writes 10 05, where header 0x10 is field 2
            // with the varint wire type.
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            // Extension data is appended last, after all known fields, so unknown fields captured
            // by an earlier Read are written back unchanged.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the Watermelon Write: field 1 fills pos and field 2 fills time. Any other field
        /// is kept as extension data, and an empty stream yields a new object.
        /// </summary>
        private static com.obsarix.proto.DaojuUseWatermelonMsg Read(com.obsarix.proto.DaojuUseWatermelonMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseWatermelonMsg obj = new com.obsarix.proto.DaojuUseWatermelonMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        // Under the standard protobuf int32 encoding, negative values arrive as
                        // ten-byte varints, and ReadInt32 folds them back into a 32-bit int.
                        int num = source.ReadInt32();
                        instance.pos = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseWatermelonMsg obj2 = new com.obsarix.proto.DaojuUseWatermelonMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        long num2 = source.ReadInt64();
                        instance.time = num2;
                        continue;
                }
                // Lazy creation is repeated here because an unknown field may be the first one in
                // the stream, before any known case has built the object.
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseWatermelonMsg obj3 = new com.obsarix.proto.DaojuUseWatermelonMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseWatermelonMsg obj4 = new com.obsarix.proto.DaojuUseWatermelonMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes the response form, where ErrNO takes field 1 and the other members shift up by
        /// one. pos is field 2 and time is field 3, whereas the request puts pos at field 1.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseWatermelonRespMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DaojuUseWatermelonRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseWatermelonRespMsg), obj.GetType());
            }
            // ErrNO is always written, even when it is 0. For example, ErrNO 0, pos 0 and time 0
            // produce only 08 00 before any extension data.
            int sECode = obj.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sECode, dest);
            int pos = obj.pos;
            // Unlike the request, this message skips pos when it is 0, so a merging reader leaves
            // an existing pos untouched in that case.
            if (pos != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pos, dest);
            }
            long time = obj.time;
            if (time != 0L)
            {
                // Field 3 with the varint wire type gives header 0x18. A time of 1000 is then
                // written as the varint E8 07.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the Watermelon response with the same numbering as its Write: 1 into ErrNO, 2 into
        /// pos, 3 into time.
        /// </summary>
        private static com.obsarix.proto.DaojuUseWatermelonRespMsg Read(com.obsarix.proto.DaojuUseWatermelonRespMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseWatermelonRespMsg obj = new com.obsarix.proto.DaojuUseWatermelonRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.ErrNO = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseWatermelonRespMsg obj2 = new com.obsarix.proto.DaojuUseWatermelonRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.pos = num2;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseWatermelonRespMsg obj3 = new com.obsarix.proto.DaojuUseWatermelonRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            instance = obj3;
                        }
                        long num3 = source.ReadInt64();
                        instance.time = num3;
                        continue;
                }
                // An unrecognised number such as field 4 lands here and is kept on the object
                // rather than discarded.
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseWatermelonRespMsg obj4 = new com.obsarix.proto.DaojuUseWatermelonRespMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    instance = obj4;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseWatermelonRespMsg obj5 = new com.obsarix.proto.DaojuUseWatermelonRespMsg();
                ProtoBuf.ProtoReader.NoteObject(obj5, source);
                instance = obj5;
            }
            return instance;
        }

        /// <summary>
        /// Writes DaojuUseYinBaoQiMsg in the request layout. pos is field 1 and is always written;
        /// time is field 2 and is written only when it is nonzero.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseYinBaoQiMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DaojuUseYinBaoQiMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseYinBaoQiMsg), obj.GetType());
            }
            // Because pos is written even when negative, a pos of -1 takes a ten-byte varint under
            // the int32 encoding, eleven bytes with its header.
            int pos = obj.pos;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            long time = obj.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads DaojuUseYinBaoQiMsg. These case numbers must stay in step with the matching Write,
        /// because renumbering only one side would make pos and time land in each other's members.
        /// </summary>
        private static com.obsarix.proto.DaojuUseYinBaoQiMsg Read(com.obsarix.proto.DaojuUseYinBaoQiMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseYinBaoQiMsg obj = new com.obsarix.proto.DaojuUseYinBaoQiMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.pos = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseYinBaoQiMsg obj2 = new com.obsarix.proto.DaojuUseYinBaoQiMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        long num2 = source.ReadInt64();
                        instance.time = num2;
                        continue;
                }
                // Any field other than 1 or 2 reaches this point and is preserved instead of
                // raising an error.
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseYinBaoQiMsg obj3 = new com.obsarix.proto.DaojuUseYinBaoQiMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseYinBaoQiMsg obj4 = new com.obsarix.proto.DaojuUseYinBaoQiMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes DaojuUseYinBaoQiRespMsg in the response layout. ErrNO is always field 1; pos and
        /// time follow as fields 2 and 3, each only when nonzero.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseYinBaoQiRespMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DaojuUseYinBaoQiRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseYinBaoQiRespMsg), obj.GetType());
            }
            int sECode = obj.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sECode, dest);
            int pos = obj.pos;
            if (pos != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pos, dest);
            }
            // Both zero checks run independently, so a message with pos 0 and time 7 emits field 1
            // and field 3 but no field 2.
            long time = obj.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the YinBaoQi response. If the stream lacks field 1, ErrNO keeps whatever value the
        /// target already holds, because nothing here assigns a default.
        /// </summary>
        private static com.obsarix.proto.DaojuUseYinBaoQiRespMsg Read(com.obsarix.proto.DaojuUseYinBaoQiRespMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseYinBaoQiRespMsg obj = new com.obsarix.proto.DaojuUseYinBaoQiRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.ErrNO = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseYinBaoQiRespMsg obj2 = new com.obsarix.proto.DaojuUseYinBaoQiRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.pos = num2;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseYinBaoQiRespMsg obj3 = new com.obsarix.proto.DaojuUseYinBaoQiRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            instance = obj3;
                        }
                        long num3 = source.ReadInt64();
                        instance.time = num3;
                        continue;
                }
                // Unknown fields are attached to the same instance that the known cases fill, so
                // the known and unknown parts of one message stay together.
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseYinBaoQiRespMsg obj4 = new com.obsarix.proto.DaojuUseYinBaoQiRespMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    instance = obj4;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseYinBaoQiRespMsg obj5 = new com.obsarix.proto.DaojuUseYinBaoQiRespMsg();
                ProtoBuf.ProtoReader.NoteObject(obj5, source);
                instance = obj5;
            }
            return instance;
        }

        /// <summary>
        /// Writes DaojuUseZhuanTouMsg with the same two-field request layout as the other request
        /// messages here: pos always as field 1, and time as field 2 only when nonzero.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseZhuanTouMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DaojuUseZhuanTouMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseZhuanTouMsg), obj.GetType());
            }
            int pos = obj.pos;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            long time = obj.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads DaojuUseZhuanTouMsg: field 1 into pos and field 2 into time, with everything else
        /// kept as extension data.
        /// </summary>
        private static com.obsarix.proto.DaojuUseZhuanTouMsg Read(com.obsarix.proto.DaojuUseZhuanTouMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseZhuanTouMsg obj = new com.obsarix.proto.DaojuUseZhuanTouMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.pos = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseZhuanTouMsg obj2 = new com.obsarix.proto.DaojuUseZhuanTouMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        // time is decoded as a 64-bit varint. A value written by WriteInt64 up to
                        // long.MaxValue reads back exactly.
                        long num2 = source.ReadInt64();
                        instance.time = num2;
                        continue;
                }
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseZhuanTouMsg obj3 = new com.obsarix.proto.DaojuUseZhuanTouMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseZhuanTouMsg obj4 = new com.obsarix.proto.DaojuUseZhuanTouMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes DaojuUseZhuanTouRespMsg. Its byte layout is identical to the Watermelon and
        /// YinBaoQi responses, so the same bytes decode as any of the three, and only the type the
        /// caller chooses tells them apart.
        /// </summary>
        private static void Write(com.obsarix.proto.DaojuUseZhuanTouRespMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DaojuUseZhuanTouRespMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DaojuUseZhuanTouRespMsg), obj.GetType());
            }
            int sECode = obj.ErrNO;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sECode, dest);
            int pos = obj.pos;
            if (pos != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pos, dest);
            }
            long time = obj.time;
            if (time != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(time, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the ZhuanTou response: 1 into ErrNO, 2 into pos and 3 into time. Fields skipped by
        /// its Write because they were zero simply never reach these cases.
        /// </summary>
        private static com.obsarix.proto.DaojuUseZhuanTouRespMsg Read(com.obsarix.proto.DaojuUseZhuanTouRespMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseZhuanTouRespMsg obj = new com.obsarix.proto.DaojuUseZhuanTouRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.ErrNO = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseZhuanTouRespMsg obj2 = new com.obsarix.proto.DaojuUseZhuanTouRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.pos = num2;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.obsarix.proto.DaojuUseZhuanTouRespMsg obj3 = new com.obsarix.proto.DaojuUseZhuanTouRespMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            instance = obj3;
                        }
                        long num3 = source.ReadInt64();
                        instance.time = num3;
                        continue;
                }
                if (instance == null)
                {
                    com.obsarix.proto.DaojuUseZhuanTouRespMsg obj4 = new com.obsarix.proto.DaojuUseZhuanTouRespMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    instance = obj4;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DaojuUseZhuanTouRespMsg obj5 = new com.obsarix.proto.DaojuUseZhuanTouRespMsg();
                ProtoBuf.ProtoReader.NoteObject(obj5, source);
                instance = obj5;
            }
            return instance;
        }

        /// <summary>
        /// Writes DelBombMsg with uid as field 1 and pos as field 2. Neither has a zero check, so
        /// even an all-zero message is four bytes: 08 00 10 00.
        /// </summary>
        private static void Write(com.obsarix.proto.DelBombMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DelBombMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DelBombMsg), obj.GetType());
            }
            int uid = obj.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            int pos = obj.pos;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads DelBombMsg: field 1 into uid and field 2 into pos. Because the Write always emits
        /// both, a stream from it sets both members even when they are zero.
        /// </summary>
        private static com.obsarix.proto.DelBombMsg Read(com.obsarix.proto.DelBombMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DelBombMsg obj = new com.obsarix.proto.DelBombMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.uid = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DelBombMsg obj2 = new com.obsarix.proto.DelBombMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.pos = num2;
                        continue;
                }
                if (instance == null)
                {
                    com.obsarix.proto.DelBombMsg obj3 = new com.obsarix.proto.DelBombMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DelBombMsg obj4 = new com.obsarix.proto.DelBombMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes DelDaojuMsg with the same layout as DelBombMsg: uid as field 1 and pos as field
        /// 2, each written even when it is 0.
        /// </summary>
        private static void Write(com.obsarix.proto.DelDaojuMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DelDaojuMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DelDaojuMsg), obj.GetType());
            }
            int uid = obj.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            int pos = obj.pos;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads DelDaojuMsg. Its bytes are interchangeable with DelBombMsg and ErrorBombMsg, so
        /// the caller's choice of type alone decides how they are interpreted.
        /// </summary>
        private static com.obsarix.proto.DelDaojuMsg Read(com.obsarix.proto.DelDaojuMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DelDaojuMsg obj = new com.obsarix.proto.DelDaojuMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.uid = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DelDaojuMsg obj2 = new com.obsarix.proto.DelDaojuMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.pos = num2;
                        continue;
                }
                if (instance == null)
                {
                    com.obsarix.proto.DelDaojuMsg obj3 = new com.obsarix.proto.DelDaojuMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DelDaojuMsg obj4 = new com.obsarix.proto.DelDaojuMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes DelNodeMsg with nid as field 1 and life as field 2, both unconditional. For
        /// example, nid 3 and life 0 write 08 03 10 00.
        /// </summary>
        private static void Write(com.obsarix.proto.DelNodeMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.DelNodeMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.DelNodeMsg), obj.GetType());
            }
            int nid = obj.nid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(nid, dest);
            int life = obj.life;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(life, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads DelNodeMsg: field 1 into nid and field 2 into life, merging into the given
        /// instance when one is supplied.
        /// </summary>
        private static com.obsarix.proto.DelNodeMsg Read(com.obsarix.proto.DelNodeMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.DelNodeMsg obj = new com.obsarix.proto.DelNodeMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.nid = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.DelNodeMsg obj2 = new com.obsarix.proto.DelNodeMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.life = num2;
                        continue;
                }
                if (instance == null)
                {
                    com.obsarix.proto.DelNodeMsg obj3 = new com.obsarix.proto.DelNodeMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.DelNodeMsg obj4 = new com.obsarix.proto.DelNodeMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// EnterFightWaitReq has no known fields, so its output is only its extension data, and an
        /// object without any writes no bytes at all.
        /// </summary>
        private static void Write(com.obsarix.proto.EnterFightWaitReq obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.EnterFightWaitReq))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.EnterFightWaitReq), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// No field number is recognised here, so every field in the stream goes to extension data.
        /// The instance is created on the first field or, for an empty stream, after the loop.
        /// </summary>
        private static com.obsarix.proto.EnterFightWaitReq Read(com.obsarix.proto.EnterFightWaitReq instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    com.obsarix.proto.EnterFightWaitReq obj = new com.obsarix.proto.EnterFightWaitReq();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.EnterFightWaitReq obj2 = new com.obsarix.proto.EnterFightWaitReq();
                ProtoBuf.ProtoReader.NoteObject(obj2, source);
                instance = obj2;
            }
            return instance;
        }

        /// <summary>
        /// Writes ErrorBombMsg with uid as field 1 and pos as field 2, both always present, the
        /// same layout as DelBombMsg.
        /// </summary>
        private static void Write(com.obsarix.proto.ErrorBombMsg obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.obsarix.proto.ErrorBombMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.obsarix.proto.ErrorBombMsg), obj.GetType());
            }
            int uid = obj.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(uid, dest);
            int pos = obj.pos;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pos, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads ErrorBombMsg: field 1 into uid and field 2 into pos. As with the other Reads here,
        /// a repeated field overwrites the earlier value.
        /// </summary>
        private static com.obsarix.proto.ErrorBombMsg Read(com.obsarix.proto.ErrorBombMsg instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.obsarix.proto.ErrorBombMsg obj = new com.obsarix.proto.ErrorBombMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        int num = source.ReadInt32();
                        instance.uid = num;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.obsarix.proto.ErrorBombMsg obj2 = new com.obsarix.proto.ErrorBombMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        int num2 = source.ReadInt32();
                        instance.pos = num2;
                        continue;
                }
                if (instance == null)
                {
                    com.obsarix.proto.ErrorBombMsg obj3 = new com.obsarix.proto.ErrorBombMsg();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    instance = obj3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                com.obsarix.proto.ErrorBombMsg obj4 = new com.obsarix.proto.ErrorBombMsg();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            // The returned object is the passed-in instance when one was given, otherwise the one
            // created on first need, so callers merging into an existing object get that same
            // object back.
            return instance;
        }
    }
}
