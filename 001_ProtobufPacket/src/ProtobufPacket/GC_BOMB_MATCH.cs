/*
 * Reads and writes, in protocol buffer wire format, a message holding an error code (field 1) and
 * a 64-bit unsigned identifier (field 2), both as varints. The Err enum lists known codes, but err
 * is stored as a plain Int32, so values outside the enum pass through without checks. Deserialize
 * reads either until the stream ends or up to a length limit, matching key bytes 8 and 16 and
 * skipping other fields. Serialize writes only the fields whose has_ flag is set, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
namespace ProtobufPacket {
  [global::System.Serializable]
	public class GC_BOMB_MATCH {
		public GC_BOMB_MATCH() {}
		
		/// <summary>
		/// Codes the err field is compared against; on the wire each is a plain integer, for
		/// example IN_TEAM travels as key byte 8 followed by varint 3.
		/// </summary>
		public enum Err {
			NONE = 0,
			TIME_OUT = 1,
			NOT_OPEN = 2,
			IN_TEAM = 3,
		}
		
		#region Deserialize
		public static GC_BOMB_MATCH Deserialize(global::System.IO.Stream stream) {
			GC_BOMB_MATCH instance = new GC_BOMB_MATCH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_BOMB_MATCH instance = new GC_BOMB_MATCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_BOMB_MATCH instance = new GC_BOMB_MATCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH Deserialize(byte[] buffer) {
			GC_BOMB_MATCH instance = new GC_BOMB_MATCH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH Deserialize(byte[] buffer, GC_BOMB_MATCH instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the whole stream is treated as one message, and a
		/// field that appears twice keeps its last value.
		/// </summary>
		public static GC_BOMB_MATCH Deserialize(global::System.IO.Stream stream, GC_BOMB_MATCH instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated to Int32, which recovers
						// negative codes that Serialize wrote sign-extended.
						instance.err = ((Int32) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.GVoiceGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Multi-byte keys and unknown fields land here. Field 0 is rejected, and
						// any other field is skipped according to its wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_BOMB_MATCH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_MATCH instance) {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_BOMB_MATCH DeserializeLength(global::System.IO.Stream stream, int length, GC_BOMB_MATCH instance) {
			// The limit is an absolute stream position, so the stream must support Position.
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message; going past it throws, because a
				// field ran over the declared length.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				// Inside a declared length, hitting the end of the stream is an error rather than
				// a normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.err = ((Int32) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.GVoiceGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		#endregion
		
		
		#region Serialize
		public static void Serialize(global::System.IO.Stream stream, GC_BOMB_MATCH instance) {
			// Unset fields are left out. err is sign-extended to ulong, so a negative code takes
			// ten varint bytes, while 0 to 127 take one.
			if(instance.has_err)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong) instance.err));
			}
			if(instance.has_GVoiceGuid)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.GVoiceGuid);
			}
		}
		
		public static byte[] SerializeToBytes(GC_BOMB_MATCH instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Output is the body length as a varint followed by the body; for example, with only err
		/// set to 1 the body is 8,1 and the output is 2,8,1.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_MATCH instance) {
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		#region Properties
		/// <summary>
		/// Each setter sets its has_ flag even when assigning the default, so setting err to NONE
		/// still writes the field. No code clears these flags.
		/// </summary>
		private bool m_isHave_err;
		private Int32 m_err = default(Int32);
		public bool has_err
		{
			get{ return m_isHave_err; }
		}
		public Int32 err
		{
			get { return m_err; }
			set 
			{
				m_err = value;
				m_isHave_err = true;
			}
		}
		
		private bool m_isHave_GVoiceGuid;
		private UInt64 m_GVoiceGuid = default(UInt64);
		public bool has_GVoiceGuid
		{
			get{ return m_isHave_GVoiceGuid; }
		}
		public UInt64 GVoiceGuid
		{
			get { return m_GVoiceGuid; }
			set 
			{
				m_GVoiceGuid = value;
				m_isHave_GVoiceGuid = true;
			}
		}
		#endregion
	}
	
}
#endregion
