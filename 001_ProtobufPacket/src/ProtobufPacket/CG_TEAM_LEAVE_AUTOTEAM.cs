/*
 * Models a message with no fields. Every read path walks the input key by key, rejects a zero
 * field number and skips everything else, and every write path emits no field bytes. The
 * byte-array and stream wrappers create or reuse an instance and pass it to the stream readers, so
 * a decoded object always comes back exactly as it was constructed.
 */
using System;
namespace ProtobufPacket
{
	
	 [Serializable] 
	public class CG_TEAM_LEAVE_AUTOTEAM
	{
		
		public CG_TEAM_LEAVE_AUTOTEAM()
		{
		}
		public static CG_TEAM_LEAVE_AUTOTEAM Deserialize(System.IO.Stream stream)
		{
			CG_TEAM_LEAVE_AUTOTEAM instance = new CG_TEAM_LEAVE_AUTOTEAM();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_TEAM_LEAVE_AUTOTEAM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_TEAM_LEAVE_AUTOTEAM instance = new CG_TEAM_LEAVE_AUTOTEAM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_TEAM_LEAVE_AUTOTEAM DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_TEAM_LEAVE_AUTOTEAM instance = new CG_TEAM_LEAVE_AUTOTEAM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_TEAM_LEAVE_AUTOTEAM Deserialize(byte[] buffer)
		{
			CG_TEAM_LEAVE_AUTOTEAM instance = new CG_TEAM_LEAVE_AUTOTEAM();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_TEAM_LEAVE_AUTOTEAM Deserialize(byte[] buffer, CG_TEAM_LEAVE_AUTOTEAM instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1 instead of stopping at a length, so it consumes the
		/// whole remaining stream. ReadKey decodes each key from its first byte plus any
		/// continuation bytes, and SkipKey moves past that field's value according to its wire
		/// type.
		/// </summary>
		public static CG_TEAM_LEAVE_AUTOTEAM Deserialize(System.IO.Stream stream, CG_TEAM_LEAVE_AUTOTEAM instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_TEAM_LEAVE_AUTOTEAM DeserializeLengthDelimited(System.IO.Stream stream, CG_TEAM_LEAVE_AUTOTEAM instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		/// <summary>
		/// Bounds the read by stream position, so the stream must support Position. Reaching the
		/// limit exactly ends the loop. A skipped value that runs past the limit throws
		/// InvalidOperationException, and running out of bytes before the limit throws
		/// EndOfStreamException. With length 0 the loop exits at once.
		/// </summary>
		public static CG_TEAM_LEAVE_AUTOTEAM DeserializeLength(System.IO.Stream stream, int length, CG_TEAM_LEAVE_AUTOTEAM instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CG_TEAM_LEAVE_AUTOTEAM instance)
		{
		}
		public static byte[] SerializeToBytes(CG_TEAM_LEAVE_AUTOTEAM instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Because Serialize writes nothing, this emits only a varint length prefix of zero.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_TEAM_LEAVE_AUTOTEAM instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
