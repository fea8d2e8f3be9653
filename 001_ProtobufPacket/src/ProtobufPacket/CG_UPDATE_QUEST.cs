/*
 * Converts a quest-update message between its in-memory form and Protocol Buffers wire bytes,
 * using the SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. The
 * message holds two int selectors, four optional int parameters and one string, each with a
 * presence flag. The Deserialize overloads share one loop that fast-paths the seven single-byte
 * keys and skips anything else. Some read until the stream ends; others stop at an exact byte
 * limit that comes from a varint prefix or from the caller. Serialize writes fields in
 * field-number order, SerializeToBytes buffers that output, and SerializeLengthDelimited adds the
 * length prefix that DeserializeLengthDelimited reads back.
 */
#region Designer generated code
#pragma warning disable 1591

using System;
using System.Text;

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_UPDATE_QUEST {
		/// <summary>
		/// Each value has a presence flag that only its property setter sets to true; nothing in
		/// the class clears it, so a reused instance keeps its earlier flags.
		/// </summary>
		private bool m_isHave_questType;
		private int m_questType;

		private bool m_isHave_updateType;
		private int m_updateType;

		private bool m_isHave_param1;
		private int m_param1;

		private bool m_isHave_param2;
		private int m_param2;

		private bool m_isHave_param3;
		private int m_param3;

		private bool m_isHave_param4;
		private int m_param4;

		private bool m_isHave_stringparam;
		private string m_stringparam;

		public CG_UPDATE_QUEST() {
		}

		/// <summary>
		/// Reads one message that runs to the end of the stream, so any bytes after it in the same
		/// stream would be parsed as more fields.
		/// </summary>
		public static CG_UPDATE_QUEST Deserialize(global::System.IO.Stream stream) {
			CG_UPDATE_QUEST instance = new CG_UPDATE_QUEST();
			Deserialize(stream, instance);
			return instance;
		}

		static public CG_UPDATE_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_UPDATE_QUEST instance = new CG_UPDATE_QUEST();
			CG_UPDATE_QUEST.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the byte count instead of a varint prefix, and the stream must
		/// report Position.
		/// </summary>
		static public CG_UPDATE_QUEST DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_UPDATE_QUEST instance = new CG_UPDATE_QUEST();
			CG_UPDATE_QUEST.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The buffer is taken as exactly one message with no length prefix.
		/// </summary>
		public static CG_UPDATE_QUEST Deserialize(byte[] buffer) {
			CG_UPDATE_QUEST instance = new CG_UPDATE_QUEST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance; fields absent from the buffer keep whatever value and flag the
		/// instance already had.
		/// </summary>
		public static CG_UPDATE_QUEST Deserialize(byte[] buffer, CG_UPDATE_QUEST instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops until ReadByte reports end of stream, so an empty stream returns the instance
		/// unchanged.
		/// </summary>
		public static CG_UPDATE_QUEST Deserialize(global::System.IO.Stream stream, CG_UPDATE_QUEST instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Each case is a protobuf key byte, the field number times 8 plus the wire type: 8
				// is field 1 as a varint, and 58 is field 7 as length-delimited. A known field
				// sent with another wire type misses these cases and is skipped below.
				switch (keyByte)
				{
					case 8:
						// Casting the 64-bit varint to int keeps its low 32 bits, which also
						// restores negative values that Serialize wrote sign-extended.
						instance.questType = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.updateType = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.param1 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.param2 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.param3 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.param4 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.stringparam = pb.ProtocolParser.ReadString(stream);
						continue;
				}
				
				// Keys not matched above, including multi-byte keys for fields above 15, are
				// decoded in full so SkipKey can discard their payload according to the wire type.
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		static public CG_UPDATE_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_UPDATE_QUEST instance) {
			// The prefix is read as a varint, and limit marks where this message's bytes end in
			// the stream.
			long length = (long)pb.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching limit exactly ends the message. Passing it means a field ran across the
				// boundary, which throws; running out of stream first throws EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.questType = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.updateType = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.param1 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.param2 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.param3 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.param4 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.stringparam = pb.ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		static public CG_UPDATE_QUEST DeserializeLength(global::System.IO.Stream stream, int length, CG_UPDATE_QUEST instance) {
			// With length 0 the loop ends at once and the instance is returned unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.questType = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.updateType = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.param1 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.param2 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.param3 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.param4 = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.stringparam = pb.ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// questType and updateType are written even if never set, so they go out as 0; the other
		/// ints are written only when their flag is set. Example: questType 3 and updateType 300
		/// give the bytes 08 03 10 AC 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_UPDATE_QUEST instance) {
			stream.WriteByte(8);
			// A negative int is sign-extended to 64 bits here, so it takes ten varint bytes.
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.questType);
            stream.WriteByte(16);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.updateType);
			if(instance.has_param1)
			{
				stream.WriteByte(24);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.param1);
			}

			if(instance.has_param2)
			{
				stream.WriteByte(32);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.param2);
			}

			if(instance.has_param3)
			{
				stream.WriteByte(40);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.param3);
			}

			if(instance.has_param4)
			{
				stream.WriteByte(48);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.param4);
			}

			// The string is checked for null rather than by its flag, so setting it to null sets
			// has_stringparam yet writes nothing.
			if(instance.stringparam != null)
			{
				stream.WriteByte(58);
				pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.stringparam));
			}
	
		}
		
		/// <summary>
		/// Buffers the whole message so its length is known before anything reaches the target
		/// stream.
		/// </summary>
		public static byte[] SerializeToBytes(CG_UPDATE_QUEST instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_UPDATE_QUEST instance)
		{
			byte[] buffer = CG_UPDATE_QUEST.SerializeToBytes(instance);
			// The length goes out as a varint ahead of the body, which is the layout
			// DeserializeLengthDelimited expects.
			pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
  		/// <summary>
  		/// Becomes true once the setter has run, even with 0; Serialize writes questType whether or
  		/// not this flag is set.
  		/// </summary>
  		public bool has_questType
  		{
  			get { return m_isHave_questType; }
  		}
		public int questType
		{
			get { return m_questType; }
			set { m_questType = value;
			m_isHave_questType = true;
			}
		}

  		public bool has_updateType
  		{
  			get { return m_isHave_updateType; }
  		}
		public int updateType
		{
			get { return m_updateType; }
			set { m_updateType = value;
			m_isHave_updateType = true;
			}
		}

  		public bool has_param1
  		{
  			get { return m_isHave_param1; }
  		}
		public int param1
		{
			get { return m_param1; }
			set { m_param1 = value;
			m_isHave_param1 = true;
			}
		}

  		public bool has_param2
  		{
  			get { return m_isHave_param2; }
  		}
		public int param2
		{
			get { return m_param2; }
			set { m_param2 = value;
			m_isHave_param2 = true;
			}
		}

  		public bool has_param3
  		{
  			get { return m_isHave_param3; }
  		}
		public int param3
		{
			get { return m_param3; }
			set { m_param3 = value;
			m_isHave_param3 = true;
			}
		}

  		public bool has_param4
  		{
  			get { return m_isHave_param4; }
  		}
		public int param4
		{
			get { return m_param4; }
			set { m_param4 = value;
			m_isHave_param4 = true;
			}
		}

  		public bool has_stringparam
  		{
  			get { return m_isHave_stringparam; }
  		}
		public string stringparam
		{
			get { return m_stringparam; }
			set { m_stringparam = value;
			m_isHave_stringparam = true;
			}
		}
	
	}

}

#pragma warning restore 1591
#endregion
