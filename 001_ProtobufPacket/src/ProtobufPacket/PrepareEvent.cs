/*
 * Reads and writes a protobuf message with three repeated fields of nested messages: blues and
 * reds as lists of RoleSync (fields 1 and 2) and events as a list of BattleEvent (field 3). Each
 * list starts empty rather than null. Every parsing loop first replaces any null list with a new
 * one, then appends one element each time that field's key appears, using the element type's
 * length-delimited reader. Serialize writes each element as its own key, uint32 length and body:
 * all blues first, then reds, then events, each in list order. Parsing appends without clearing,
 * so reading into an instance that already holds elements adds to them.
 */
namespace ProtobufPacket
{

		[global::System.Serializable]
		public class PrepareEvent
		{

				/// <summary>
				/// This flag changes only when the list is assigned through the setter. The
				/// initializer and the Add calls during parsing leave it false, so has_blues can be
				/// false while blues holds elements.
				/// </summary>
				private bool m_isHave_blues;

				/// <summary>
				/// Starts as an empty list, so a new instance can take Add calls without a null
				/// check.
				/// </summary>
				private global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> m_blues = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();

				private bool m_isHave_reds;

				private global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> m_reds = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();

				private bool m_isHave_events;

				private global::System.Collections.Generic.List<global::ProtobufPacket.BattleEvent> m_events = new global::System.Collections.Generic.List<global::ProtobufPacket.BattleEvent> ();

				public PrepareEvent ()
				{
				}

				public static PrepareEvent Deserialize (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.PrepareEvent ();
						global::ProtobufPacket.PrepareEvent.Deserialize (stream, instance);
						return instance;
				}

				public static PrepareEvent DeserializeLengthDelimited (global::System.IO.Stream stream)
				{
						var instance = new global::ProtobufPacket.PrepareEvent ();
						global::ProtobufPacket.PrepareEvent.DeserializeLengthDelimited (stream, instance);
						return instance;
				}

				public static PrepareEvent DeserializeLength (global::System.IO.Stream stream, int length)
				{
						var instance = new global::ProtobufPacket.PrepareEvent ();
						global::ProtobufPacket.PrepareEvent.DeserializeLength (stream, length, instance);
						return instance;
				}

				/// <summary>
				/// An empty buffer gives an instance with three empty lists.
				/// </summary>
				public static PrepareEvent Deserialize (byte[] buffer)
				{
						var instance = new global::ProtobufPacket.PrepareEvent ();
						using (var ms = new global::System.IO.MemoryStream(buffer))
								global::ProtobufPacket.PrepareEvent.Deserialize (ms, instance);
						return instance;
				}

				public static PrepareEvent Deserialize (byte[] buffer, global::ProtobufPacket.PrepareEvent instance)
				{
			using (var ms = new global::System.IO.MemoryStream(buffer))
								return global::ProtobufPacket.PrepareEvent.Deserialize (ms, instance);
				}

				/// <summary>
				/// Null lists are rebuilt through the setters first, which also raises their
				/// presence flags, so the Add calls in the loop below never meet null.
				/// </summary>
				public static global::ProtobufPacket.PrepareEvent Deserialize (global::System.IO.Stream stream, global::ProtobufPacket.PrepareEvent instance)
				{
						if (instance.blues == null)
								instance.blues = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();
						if (instance.reds == null)
								instance.reds = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();
						if (instance.events == null)
								instance.events = new global::System.Collections.Generic.List<global::ProtobufPacket.BattleEvent> ();
						while (true) {
								int keyByte = stream.ReadByte ();
								if (keyByte == -1)
										break;
								// Keys 10, 18 and 26 are fields 1, 2 and 3, each with wire type 2;
								// for example 18 = 2 << 3 | 2. Fields with other types or numbers
								// go to the default branch and are skipped.
								switch (keyByte) {
								default:
										global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
										if (key.Field == 0)
												throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
										global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
										continue;
								case 10:
										// Each occurrence carries exactly one element, so n blue
										// roles arrive as n separate key, length and body groups
										// and are added in stream order.
										instance.blues.Add (global::ProtobufPacket.RoleSync.DeserializeLengthDelimited (stream));		
										continue;
								case 18:
										instance.reds.Add (global::ProtobufPacket.RoleSync.DeserializeLengthDelimited (stream));		
										continue;
								case 26:
										instance.events.Add (global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited (stream));		
										continue;
								}
						}
						return instance;
				}

				public static global::ProtobufPacket.PrepareEvent DeserializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.PrepareEvent instance)
				{
						// The lists are prepared before the length prefix is read, so they exist
						// even if reading the prefix throws.
						if (instance.blues == null) {
								instance.blues = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();
						}
						if (instance.reds == null) {
								instance.reds = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();
						}
						if (instance.events == null) {
								instance.events = new global::System.Collections.Generic.List<global::ProtobufPacket.BattleEvent> ();
						}
						// limit is absolute. Each nested element reader stops at its own prefix
						// length, and the outer loop continues from wherever that leaves Position.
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
										instance.blues.Add (global::ProtobufPacket.RoleSync.DeserializeLengthDelimited (stream));
										continue;
								case 18:
										instance.reds.Add (global::ProtobufPacket.RoleSync.DeserializeLengthDelimited (stream));
										continue;
								case 26:
										instance.events.Add (global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited (stream));
										continue;
								}
						}
						// Fires when the last element read extended past the outer limit.
						if (stream.Position != limit) {
								throw new global::System.InvalidOperationException ("Read past max limit");
						}
						return instance;
				}

				public static global::ProtobufPacket.PrepareEvent DeserializeLength (global::System.IO.Stream stream, int length, global::ProtobufPacket.PrepareEvent instance)
				{
						if (instance.blues == null)
								instance.blues = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();
						if (instance.reds == null)
								instance.reds = new global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> ();
						if (instance.events == null)
								instance.events = new global::System.Collections.Generic.List<global::ProtobufPacket.BattleEvent> ();
						// With a caller-given length of 0 the loop never runs, but any null lists
						// have already been replaced.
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
										instance.blues.Add (global::ProtobufPacket.RoleSync.DeserializeLengthDelimited (stream));
										continue;
								case 18:
										instance.reds.Add (global::ProtobufPacket.RoleSync.DeserializeLengthDelimited (stream));
										continue;
								case 26:
										instance.events.Add (global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited (stream));
										continue;
								}
						}
						if (stream.Position != limit) {
								throw new global::System.InvalidOperationException ("Read past max limit");
						}
						return instance;
				}

				/// <summary>
				/// A null list is skipped and an empty list writes nothing, so both read back as an
				/// empty list.
				/// </summary>
				public static void Serialize (global::System.IO.Stream stream, global::ProtobufPacket.PrepareEvent instance)
				{
						if (instance.blues != null) {
								foreach (var element in instance.blues) {
										// The key is written before the element is rendered,
										// because the element's length is known only after it has
										// been serialized into the temporary stream.
										stream.WriteByte ((byte)10);
										using (var string_ms = new global::System.IO.MemoryStream()) {
												global::ProtobufPacket.RoleSync.Serialize (string_ms, element);
												// Example: a RoleSync that renders to 12 bytes is
												// written as 10, 12 and then those 12 bytes. A
												// length of 128 or more needs a multi-byte varint
												// prefix.
												uint length = (uint)string_ms.Length;
												global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, length);
												// Only the first length bytes of the internal buffer
												// belong to the element.
												var buffer = string_ms.GetBuffer ();
												stream.Write (buffer, 0, (int)length);
										}
								}
						}
						if (instance.reds != null) {
								foreach (var element in instance.reds) {
										// All reds follow all blues, so the two lists never mix in
										// the output, although the parsing loops accept the keys
										// in any order.
										stream.WriteByte ((byte)18);
										using (var string_ms = new global::System.IO.MemoryStream()) {
												global::ProtobufPacket.RoleSync.Serialize (string_ms, element);
												uint length = (uint)string_ms.Length;
												global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, length);
												var buffer = string_ms.GetBuffer ();
												stream.Write (buffer, 0, (int)length);
										}
								}
						}
						if (instance.events != null) {
								foreach (var element in instance.events) {
										// Key 26 marks each BattleEvent, written after every
										// RoleSync element of both lists.
										stream.WriteByte ((byte)26);
										using (var string_ms = new global::System.IO.MemoryStream()) {
												global::ProtobufPacket.BattleEvent.Serialize (string_ms, element);
												uint length = (uint)string_ms.Length;
												global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, length);
												var buffer = string_ms.GetBuffer ();
												stream.Write (buffer, 0, (int)length);
										}
								}
						}
				}

				public static byte[] SerializeToBytes (global::ProtobufPacket.PrepareEvent instance)
				{
						using (var ms = new global::System.IO.MemoryStream()) {
								global::ProtobufPacket.PrepareEvent.Serialize (ms, instance);
								return ms.ToArray ();
						}
				}

				/// <summary>
				/// Frames the whole event with a uint32 length so several events can follow one
				/// another in a stream and be read back with DeserializeLengthDelimited.
				/// </summary>
				public static void SerializeLengthDelimited (global::System.IO.Stream stream, global::ProtobufPacket.PrepareEvent instance)
				{
						var data = global::ProtobufPacket.PrepareEvent.SerializeToBytes (instance);
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
						stream.Write (data, 0, data.Length);
				}

				public bool has_blues {
						get{ return m_isHave_blues; }
				}

				/// <summary>
				/// Replacing the list marks it present. A null assigned here is replaced by a fresh
				/// empty list at the next parse.
				/// </summary>
				public global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> blues {
						get{ return m_blues; }
						set {
								m_blues = value;
								m_isHave_blues = true;
						}
				}

				public bool has_reds {
						get{ return m_isHave_reds; }
				}

				public global::System.Collections.Generic.List<global::ProtobufPacket.RoleSync> reds {
						get{ return m_reds; }
						set {
								m_reds = value;
								m_isHave_reds = true;
						}
				}

				public bool has_events {
						get{ return m_isHave_events; }
				}

				public global::System.Collections.Generic.List<global::ProtobufPacket.BattleEvent> events {
						get{ return m_events; }
						set {
								m_events = value;
								m_isHave_events = true;
						}
				}
		}

}
