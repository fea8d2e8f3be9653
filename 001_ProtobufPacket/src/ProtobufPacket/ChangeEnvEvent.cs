/*
 * Reads and writes a one-field protobuf message that carries envID as field 1, a varint-encoded
 * int. Parsing overloads that take no instance create a fresh one and pass it to the overload that
 * fills a given instance. The byte[] forms wrap the buffer in a MemoryStream first. envID is
 * written only after its setter has run, so a new instance serializes to an empty array, and one
 * with envID set to 0 serializes to the two bytes 8, 0.
 */
namespace ProtobufPacket
{

		[global::System.Serializable]
		public class ChangeEnvEvent
		{

				/// <summary>
				/// Tracks whether envID was ever assigned. The setter raises it and nothing resets
				/// it.
				/// </summary>
				private bool m_isHave_envID;

				private int m_envID;

				public ChangeEnvEvent ()
				{
				}

				public static ChangeEnvEvent Deserialize (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.ChangeEnvEvent ();
						global::ProtobufPacket.ChangeEnvEvent.Deserialize (stream, instance);
						return instance;
				}

				public static ChangeEnvEvent DeserializeLengthDelimited (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.ChangeEnvEvent ();
						global::ProtobufPacket.ChangeEnvEvent.DeserializeLengthDelimited (stream, instance);
						return instance;
				}

				public static ChangeEnvEvent DeserializeLength (global::System.IO.Stream stream, int length)
				{
						var instance = new global::ProtobufPacket.ChangeEnvEvent ();
						global::ProtobufPacket.ChangeEnvEvent.DeserializeLength (stream, length, instance);
						return instance;
				}

				public static ChangeEnvEvent Deserialize (byte[] buffer)
				{
						var instance = new global::ProtobufPacket.ChangeEnvEvent ();
						using (var ms = new global::System.IO.MemoryStream(buffer))
								global::ProtobufPacket.ChangeEnvEvent.Deserialize (ms, instance);
						return instance;
				}

				/// <summary>
				/// Returns the same instance it was given, with envID overwritten only if the
				/// buffer contains field 1.
				/// </summary>
				public static ChangeEnvEvent Deserialize (byte[] buffer, global::ProtobufPacket.ChangeEnvEvent instance)
				{
			using (var ms = new global::System.IO.MemoryStream(buffer))
								return global::ProtobufPacket.ChangeEnvEvent.Deserialize (ms, instance);
				}

				/// <summary>
				/// Reads until the end of the stream. Field 1 may appear more than once, and the
				/// last value read wins.
				/// </summary>
				public static global::ProtobufPacket.ChangeEnvEvent Deserialize (global::System.IO.Stream stream, global::ProtobufPacket.ChangeEnvEvent instance)
				{
						while (true) {
								int keyByte = stream.ReadByte ();
								if (keyByte == -1)
										break;
								// Key byte 8 is field 1 with wire type 0 (varint). Any other key,
								// including a multi-byte one, is fully decoded and skipped unless
								// its field number is 0.
								switch (keyByte) {
								default:
										global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
										if (key.Field == 0)
												throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
										continue;
								case 8:
										instance.envID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						return instance;
				}

				public static global::ProtobufPacket.ChangeEnvEvent DeserializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.ChangeEnvEvent instance)
				{
						// Example: a prefix byte of 2 read at position 0 leaves Position at 1, so
						// limit is 3 and the body is bytes 1 and 2.
						long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
						limit += stream.Position;
						while (stream.Position < limit) {
								int keyByte = stream.ReadByte ();
								if (keyByte == -1)
										throw new global::System.IO.EndOfStreamException ();
								switch (keyByte) {
								default:
										global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
										if (key.Field == 0)
												throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
										continue;
								case 8:
										instance.envID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						// Catches a field whose encoding crossed the declared end, which leaves
						// Position past limit.
						if (stream.Position != limit) throw new global::System.InvalidOperationException ("Read past max limit");
						return instance;
				}

				public static global::ProtobufPacket.ChangeEnvEvent DeserializeLength (global::System.IO.Stream stream, int length, global::ProtobufPacket.ChangeEnvEvent instance)
				{
						// The length comes from the caller. If the stream ends before limit,
						// ReadByte returns -1 and EndOfStreamException is thrown.
						long limit = stream.Position + length;
						while (stream.Position < limit) {
								int keyByte = stream.ReadByte ();
								if (keyByte == -1)
										throw new global::System.IO.EndOfStreamException ();
								switch (keyByte) {
								default:
										global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
										if (key.Field == 0)
												throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
										continue;
								case 8:
										instance.envID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						if (stream.Position != limit) throw new global::System.InvalidOperationException ("Read past max limit");
						return instance;
				}

				public static void Serialize (global::System.IO.Stream stream, global::ProtobufPacket.ChangeEnvEvent instance)
				{

						// Skipped entirely when envID was never set, so the reader sees the field
						// as absent rather than as 0.
						if (instance.has_envID) {
								stream.WriteByte ((byte)8);
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64 (stream, (ulong)instance.envID);
						}
				}

				public static byte[] SerializeToBytes (global::ProtobufPacket.ChangeEnvEvent instance)
				{
						using (var ms = new global::System.IO.MemoryStream()) {
								global::ProtobufPacket.ChangeEnvEvent.Serialize (ms, instance);
								return ms.ToArray ();
						}
				}

				/// <summary>
				/// Example: envID = 5 serializes to the bytes 8, 5, so this writes 2, 8, 5.
				/// </summary>
				public static void SerializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.ChangeEnvEvent instance)
				{
						var data = global::ProtobufPacket.ChangeEnvEvent.SerializeToBytes (instance);
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
						stream.Write (data, 0, data.Length);
				}

				public bool has_envID {
						get{ return m_isHave_envID; }
				}

				public int envID {
						get{ return m_envID; }
						set {
								m_envID = value;
								m_isHave_envID = true;
						}
				}
		}

}
