/*
 * Reads and writes a protobuf message with a nested BattleDropItemList as field 1 and an int
 * roleId as field 2. The nested message is length-delimited. Serialize renders it into a temporary
 * MemoryStream to learn its length. Every parsing loop passes the stream to BattleDropItemList's
 * own length-delimited reader for that field. roleId is written only after its setter runs, but
 * dropList is written whenever it is non-null, whatever its presence flag says.
 */
namespace ProtobufPacket
{

		[global::System.Serializable]
		public class DropItemEvent
		{

				/// <summary>
				/// Raised by the dropList setter, even when the value is null. Serialize does not
				/// check it.
				/// </summary>
				private bool m_isHave_dropList;

				private global::ProtobufPacket.BattleDropItemList m_dropList;

				private bool m_isHave_roleId;

				private int m_roleId;

				public DropItemEvent ()
				{
				}

				public static DropItemEvent Deserialize (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.DropItemEvent ();
						global::ProtobufPacket.DropItemEvent.Deserialize (stream, instance);
						return instance;
				}

				public static DropItemEvent DeserializeLengthDelimited (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.DropItemEvent ();
						global::ProtobufPacket.DropItemEvent.DeserializeLengthDelimited (stream, instance);
						return instance;
				}

				public static DropItemEvent DeserializeLength (global::System.IO.Stream stream, int length)
				{
						var instance = new global::ProtobufPacket.DropItemEvent ();
						global::ProtobufPacket.DropItemEvent.DeserializeLength (stream, length, instance);
						return instance;
				}

				/// <summary>
				/// Parses the whole buffer as one unframed message. If the buffer lacks field 2,
				/// roleId stays 0 and has_roleId stays false.
				/// </summary>
				public static DropItemEvent Deserialize (byte[] buffer)
				{
						var instance = new global::ProtobufPacket.DropItemEvent ();
						using (var ms = new global::System.IO.MemoryStream(buffer))
								global::ProtobufPacket.DropItemEvent.Deserialize (ms, instance);
						return instance;
				}

				public static DropItemEvent Deserialize (byte[] buffer, global::ProtobufPacket.DropItemEvent instance)
				{
			using (var ms = new global::System.IO.MemoryStream(buffer))
								return global::ProtobufPacket.DropItemEvent.Deserialize (ms, instance);
				}

				/// <summary>
				/// Reads until the end of the stream. Only the nested list is bounded by a prefix,
				/// so the outer message must be the last thing in the stream.
				/// </summary>
				public static global::ProtobufPacket.DropItemEvent Deserialize (global::System.IO.Stream stream, global::ProtobufPacket.DropItemEvent instance)
				{
						while (true) {
								int keyByte = stream.ReadByte ();
								if (keyByte == -1)
										break;
								switch (keyByte) {
								default:
										global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
										if (key.Field == 0)
												throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
										continue;
								// Key 10 is field 1 with wire type 2 (length-delimited). If
								// dropList already exists, the field is read into that same object
								// instead of replacing it; this covers a second occurrence of
								// field 1 and a pre-filled instance. Only a null dropList gets a
								// new object through the setter.
								case 10:
										if (instance.dropList == null)
												instance.dropList = global::ProtobufPacket.BattleDropItemList.DeserializeLengthDelimited (stream);
										else
												global::ProtobufPacket.BattleDropItemList.DeserializeLengthDelimited (stream, instance.dropList);
										continue;
								// Key 16 is field 2 as a varint. The value is cast to int, which
								// keeps its low 32 bits.
								case 16:
										instance.roleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						return instance;
				}

				public static global::ProtobufPacket.DropItemEvent DeserializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.DropItemEvent instance)
				{
						// The nested reader for field 1 reads its own prefix and sets its own
						// limit. The outer limit check below applies only once control returns
						// here.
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
								case 10:
										if (instance.dropList == null)
												instance.dropList = global::ProtobufPacket.BattleDropItemList.DeserializeLengthDelimited (stream);
										else
												global::ProtobufPacket.BattleDropItemList.DeserializeLengthDelimited (stream, instance.dropList);
										continue;
								case 16:
										instance.roleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						// Throws when the last field, possibly the nested list, ended past the
						// outer limit.
						if (stream.Position != limit) throw new global::System.InvalidOperationException ("Read past max limit");
						return instance;
				}

				public static global::ProtobufPacket.DropItemEvent DeserializeLength (global::System.IO.Stream stream, int length, global::ProtobufPacket.DropItemEvent instance)
				{
						// limit is Position plus the caller's length. The loop body is the same as
						// in the length-prefixed overload.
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
								case 10:
										if (instance.dropList == null)
												instance.dropList = global::ProtobufPacket.BattleDropItemList.DeserializeLengthDelimited (stream);
										else
												global::ProtobufPacket.BattleDropItemList.DeserializeLengthDelimited (stream, instance.dropList);
										continue;
								case 16:
										instance.roleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
										continue;
								}
						}
						if (stream.Position != limit) throw new global::System.InvalidOperationException ("Read past max limit");
						return instance;
				}

				public static void Serialize (global::System.IO.Stream stream, global::ProtobufPacket.DropItemEvent instance)
				{

						// Presence is judged by a null check, not by has_dropList, so assigning
						// null leaves field 1 out of the output.
						if (instance.dropList != null) {
								stream.WriteByte ((byte)10);
								using (var dropList_ms = new global::System.IO.MemoryStream()) {
										global::ProtobufPacket.BattleDropItemList.Serialize (dropList_ms, instance.dropList);
										// The length is taken before anything is written, so the
										// uint32 prefix comes before the body, as
										// DeserializeLengthDelimited expects.
										uint dropList_length = (uint)dropList_ms.Length;
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, dropList_length);
										// GetBuffer returns the stream's internal array, which can
										// be longer than the data written, so only the first
										// dropList_length bytes are written out.
										var buffer = dropList_ms.GetBuffer ();
										stream.Write (buffer, 0, (int)dropList_length);
								}
						}
						// Field 2 follows field 1, which keeps field-number order. A negative
						// roleId is written as a ten-byte sign-extended varint.
						if (instance.has_roleId) {
								stream.WriteByte ((byte)16);
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64 (stream, (ulong)instance.roleId);
						}
				}

				public static byte[] SerializeToBytes (global::ProtobufPacket.DropItemEvent instance)
				{
						using (var ms = new global::System.IO.MemoryStream()) {
								global::ProtobufPacket.DropItemEvent.Serialize (ms, instance);
								return ms.ToArray ();
						}
				}

				/// <summary>
				/// Serializes the whole event to an array, then writes its length and the bytes.
				/// The nested list therefore sits inside two length prefixes.
				/// </summary>
				public static void SerializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.DropItemEvent instance)
				{
						var data = global::ProtobufPacket.DropItemEvent.SerializeToBytes (instance);
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
						stream.Write (data, 0, data.Length);
				}

				public bool has_dropList {
						get{ return m_isHave_dropList; }
				}

				public global::ProtobufPacket.BattleDropItemList dropList {
						get{ return m_dropList; }
						set {
								m_dropList = value;
								m_isHave_dropList = true;
						}
				}

				public bool has_roleId {
						get{ return m_isHave_roleId; }
				}

				public int roleId {
						get{ return m_roleId; }
						set {
								m_roleId = value;
								m_isHave_roleId = true;
						}
				}
		}

}
