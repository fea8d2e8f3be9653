/*
 * Reads and writes a four-field message in the protocol buffers wire format: envID, count0 and
 * count1 as varint ints and hasDefaultEnv as a bool, with field numbers 1 to 4. Every parsing
 * overload ends in one of three loops over a Stream: read to end of stream, read a uint32 length
 * prefix and then that many bytes, or read a length the caller gives. Each field has a private
 * presence flag that only its setter raises. Serialize writes a field only when that flag is set,
 * so a field set to zero is still sent while an untouched one is left out.
 */
namespace ProtobufPacket
{

		[global::System.Serializable]
		public class BattleStartEvent
		{

				/// <summary>
				/// Presence flag for envID. The envID setter sets it to true and nothing clears it;
				/// parsing also goes through that setter.
				/// </summary>
				private bool m_isHave_envID;

				private int m_envID;

				private bool m_isHave_hasDefaultEnv;

				private bool m_hasDefaultEnv;

				private bool m_isHave_count0;

				private int m_count0;

				private bool m_isHave_count1;

				private int m_count1;

				/// <summary>
				/// All fields start absent, so serializing a fresh instance writes zero bytes.
				/// </summary>
				public BattleStartEvent ()
				{
				}

				public static BattleStartEvent Deserialize (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.BattleStartEvent ();
						global::ProtobufPacket.BattleStartEvent.Deserialize (stream, instance);
						return instance;
				}

				public static BattleStartEvent DeserializeLengthDelimited (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.BattleStartEvent ();
						global::ProtobufPacket.BattleStartEvent.DeserializeLengthDelimited (stream, instance);
						return instance;
				}

				public static BattleStartEvent DeserializeLength (global::System.IO.Stream stream, int length)
				{
						var instance = new global::ProtobufPacket.BattleStartEvent ();
						global::ProtobufPacket.BattleStartEvent.DeserializeLength (stream, length, instance);
						return instance;
				}

				/// <summary>
				/// Wraps the whole buffer in a MemoryStream and parses to its end, so the buffer
				/// must hold exactly one message with no length prefix.
				/// </summary>
				public static BattleStartEvent Deserialize (byte[] buffer)
				{
						var instance = new global::ProtobufPacket.BattleStartEvent ();
						using (var ms = new global::System.IO.MemoryStream(buffer))
								global::ProtobufPacket.BattleStartEvent.Deserialize (ms, instance);
						return instance;
				}

				/// <summary>
				/// Merges the buffer into an existing instance: fields found in the buffer
				/// overwrite, and the others keep their old values.
				/// </summary>
				public static BattleStartEvent Deserialize (byte[] buffer, global::ProtobufPacket.BattleStartEvent instance)
				{
			using (var ms = new global::System.IO.MemoryStream(buffer))
								return global::ProtobufPacket.BattleStartEvent.Deserialize (ms, instance);
				}

				/// <summary>
				/// Unframed loop: it reads key after key until ReadByte returns -1, so it consumes
				/// the rest of the stream and cannot stop at the end of one embedded message.
				/// </summary>
				public static global::ProtobufPacket.BattleStartEvent Deserialize (global::System.IO.Stream stream, global::ProtobufPacket.BattleStartEvent instance)
				{
						while (true) {
								int keyByte = stream.ReadByte ();
								if (keyByte == -1)
										break;
								// A single-byte key is (field << 3) | wireType; for example 24 = 3
								// << 3 | 0, which is field 3 as a varint. A multi-byte key has its
								// first byte at 128 or above, so it never matches a case and falls
								// to default.
								switch (keyByte) {
								default:
										// ReadKey finishes decoding the key from its first byte.
										// Field 0 is not valid in protobuf, so it is treated as a
										// corrupt stream; any other unknown field is skipped
										// according to its wire type.
										global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
										if (key.Field == 0)
												throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
										continue;
								case 8:
										// The varint is read as 64 bits and cast to int, which
										// keeps only the low 32 bits. A negative int, such as -1,
										// is written by Serialize as a sign-extended ten-byte
										// varint and casts back to -1.
										instance.envID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								case 16:
										instance.hasDefaultEnv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool (stream);
										continue;
								case 24:
										instance.count0 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								case 32:
										instance.count1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						return instance;
				}

				public static global::ProtobufPacket.BattleStartEvent DeserializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.BattleStartEvent instance)
				{
						// The prefix gives the body length. Adding the current Position turns
						// limit into an absolute offset, so the stream must support Position.
						long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
						limit += stream.Position;
						while (stream.Position < limit) {
								int keyByte = stream.ReadByte ();
								// Unlike the unframed loop, running out of bytes before limit is
								// an error here rather than a normal end.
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
								case 16:
										instance.hasDefaultEnv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool (stream);
										continue;
								case 24:
										instance.count0 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								case 32:
										instance.count1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						// If the last field read ran past limit, for example a varint crossing the
						// end of the body, Position ends beyond limit and this throws.
						if (stream.Position != limit) throw new global::System.InvalidOperationException ("Read past max limit");
						return instance;
				}

				public static global::ProtobufPacket.BattleStartEvent DeserializeLength (global::System.IO.Stream stream, int length, global::ProtobufPacket.BattleStartEvent instance)
				{
						// Works like the length-prefixed form, but the caller supplies the length.
						// A length of 0 reads nothing and returns the instance unchanged.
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
								case 16:
										instance.hasDefaultEnv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool (stream);
										continue;
								case 24:
										instance.count0 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								case 32:
										instance.count1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						if (stream.Position != limit) throw new global::System.InvalidOperationException ("Read past max limit");
						return instance;
				}

				/// <summary>
				/// Writes the present fields in field-number order, each as a one-byte key followed
				/// by a varint. With no fields set it writes nothing.
				/// </summary>
				public static void Serialize (global::System.IO.Stream stream, global::ProtobufPacket.BattleStartEvent instance)
				{

						if (instance.has_envID) {
								stream.WriteByte ((byte)8);
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64 (stream, (ulong)instance.envID);
						}
						if (instance.has_hasDefaultEnv) {
								stream.WriteByte ((byte)16);
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool (stream, instance.hasDefaultEnv);
						}
						if (instance.has_count0) {
								stream.WriteByte ((byte)24);
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64 (stream, (ulong)instance.count0);
						}
						if (instance.has_count1) {
								stream.WriteByte ((byte)32);
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64 (stream, (ulong)instance.count1);
						}
				}

				/// <summary>
				/// Buffers the message in memory so its length is known; ToArray returns only the
				/// bytes that were written.
				/// </summary>
				public static byte[] SerializeToBytes (global::ProtobufPacket.BattleStartEvent instance)
				{
						using (var ms = new global::System.IO.MemoryStream()) {
								global::ProtobufPacket.BattleStartEvent.Serialize (ms, instance);
								return ms.ToArray ();
						}
				}

				/// <summary>
				/// Writes the uint32 length prefix and then the body, the framing that
				/// DeserializeLengthDelimited reads back.
				/// </summary>
				public static void SerializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.BattleStartEvent instance)
				{
						var data = global::ProtobufPacket.BattleStartEvent.SerializeToBytes (instance);
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
						stream.Write (data, 0, data.Length);
				}

				public bool has_envID {
						get{ return m_isHave_envID; }
				}

				/// <summary>
				/// Assigning any value, including 0, marks the field present so that Serialize will
				/// write it.
				/// </summary>
				public int envID {
						get{ return m_envID; }
						set {
								m_envID = value;
								m_isHave_envID = true;
						}
				}

				public bool has_hasDefaultEnv {
						get{ return m_isHave_hasDefaultEnv; }
				}

				public bool hasDefaultEnv {
						get{ return m_hasDefaultEnv; }
						set {
								m_hasDefaultEnv = value;
								m_isHave_hasDefaultEnv = true;
						}
				}

				public bool has_count0 {
						get{ return m_isHave_count0; }
				}

				public int count0 {
						get{ return m_count0; }
						set {
								m_count0 = value;
								m_isHave_count0 = true;
						}
				}

				public bool has_count1 {
						get{ return m_isHave_count1; }
				}

				public int count1 {
						get{ return m_count1; }
						set {
								m_count1 = value;
								m_isHave_count1 = true;
						}
				}
		}

}
