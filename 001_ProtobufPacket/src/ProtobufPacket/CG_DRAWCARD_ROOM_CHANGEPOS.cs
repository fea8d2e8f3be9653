/*
 * Encodes and decodes a one-field protobuf message carrying a single int, field 1, as a varint
 * through the SilentOrbit ProtocolParser. The static Deserialize overloads share one key-switch
 * loop and differ only in how they find the end of the message: end of stream, a varint length
 * prefix, or a caller-given length. Serialize always writes the value, whether or not it was ever
 * assigned.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_DRAWCARD_ROOM_CHANGEPOS
	{
		/// <summary>
		/// Set by the TargetIndex setter, including during decoding; Serialize does not consult it.
		/// </summary>
		private bool m_isHave_TargetIndex;


		public CG_DRAWCARD_ROOM_CHANGEPOS() {}

		public static CG_DRAWCARD_ROOM_CHANGEPOS Deserialize(global::System.IO.Stream stream)
		{
			CG_DRAWCARD_ROOM_CHANGEPOS instance = new CG_DRAWCARD_ROOM_CHANGEPOS();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_DRAWCARD_ROOM_CHANGEPOS DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DRAWCARD_ROOM_CHANGEPOS instance = new CG_DRAWCARD_ROOM_CHANGEPOS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_DRAWCARD_ROOM_CHANGEPOS DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DRAWCARD_ROOM_CHANGEPOS instance = new CG_DRAWCARD_ROOM_CHANGEPOS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_DRAWCARD_ROOM_CHANGEPOS Deserialize(byte[] buffer)
		{
			CG_DRAWCARD_ROOM_CHANGEPOS instance = new CG_DRAWCARD_ROOM_CHANGEPOS();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_DRAWCARD_ROOM_CHANGEPOS Deserialize(byte[] buffer, CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the rest of the stream. If field 1 shows up more than once, the last value wins
		/// because each one overwrites TargetIndex.
		/// </summary>
		public static CG_DRAWCARD_ROOM_CHANGEPOS Deserialize(global::System.IO.Stream stream, CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cut to its low 32. A negative index
						// round-trips: -1 is written as ulong 0xFFFFFFFFFFFFFFFF (ten varint
						// bytes) and casts back to -1.
						instance.TargetIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Multi-byte or unknown keys are parsed and their values skipped; field
						// number 0 is treated as a corrupt stream.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static CG_DRAWCARD_ROOM_CHANGEPOS DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			// The prefix is the body length in bytes; reading stops at Position + length, so the
			// stream must report Position.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at the limit is the only clean exit; overshooting means a value
				// crossed the declared boundary.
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
						instance.TargetIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static CG_DRAWCARD_ROOM_CHANGEPOS DeserializeLength(global::System.IO.Stream stream, int length, CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			// The caller supplies the body length here instead of a prefix in the stream.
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
						instance.TargetIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		/// <summary>
		/// No presence check, so an unassigned instance still emits 08 00 and a reader will then
		/// see has_TargetIndex as true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetIndex);
		}

		public static byte[] SerializeToBytes(CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory so its length can be written first; for TargetIndex 3 the
		/// output is 02 08 03.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARD_ROOM_CHANGEPOS instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_TargetIndex
		{
			get{ return m_isHave_TargetIndex;}
		}
		/// <summary>
		/// Defaults to 0 until assigned.
		/// </summary>
		private int m_TargetIndex;
		public int TargetIndex
		{
			get { return m_TargetIndex; }
			set {m_TargetIndex = value; m_isHave_TargetIndex = true;}
		}
	}
	
}
