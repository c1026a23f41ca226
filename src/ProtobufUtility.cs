/*
 * Turns objects into protobuf bytes and back. All three methods share one serializer, created on
 * first use, and each call works on its own MemoryStream.
 */
using System.IO;
using ProtoBuf.Meta;

public class ProtobufUtility {
    static com.obsarix.ProtobufSerializer _serializer;

    public static com.obsarix.ProtobufSerializer serializer {
        get {
            if (_serializer == null) {
                _serializer = new com.obsarix.ProtobufSerializer ();
            }

            return _serializer;
        }
    }

    public static byte[] GetByteFromProtoBuf (object protobufData_) {
        byte[] result = null;

        using (var stream = new MemoryStream ()) {
            serializer.Serialize (stream, protobufData_);
            // Rewinds the stream, because writing leaves the position at the end and Read would
            // copy nothing from there.
            stream.Position = 0;

            var length = ( int ) stream.Length;
            result = new byte[length];

            stream.Read (result, 0, length);
        }

        return result;
    }

    public static T DeserializeProtobuf<T> (byte[] buffer) where T : class {
        using (MemoryStream stream = new MemoryStream (buffer)) {
            // The "as T" cast gives null instead of throwing when the result is not a T.
            return serializer.Deserialize (stream, null, typeof (T)) as T;
        }
    }

    public static object DeserializeProtobuf (byte[] buffer, System.Type type) {
        using (MemoryStream stream = new MemoryStream (buffer)) {
            return serializer.Deserialize (stream, null, type);
        }
    }
}
