/*
 * Reads and writes a protocol buffers message with two optional fields: a nested _DAILY_SIGN_INFO
 * as field 1 and a bool DayFirstLogin as field 2. Each Deserialize overload creates or takes an
 * instance and runs one of three parsing loops. One loop reads to the end of the stream, one reads
 * a length prefix first, and one stops at a length the caller passes. Each loop switches on a
 * single key byte and hands field 1 to _DAILY_SIGN_INFO's length-delimited reader.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
  public class GC_SYNC_DAILY_SIGN{
		/// <summary>
		/// Set by the info setter even when null is assigned. Nothing shown ever clears it.
		/// </summary>
		private bool m_isHave_info;
		private _DAILY_SIGN_INFO m_info;
		/// <summary>
		/// Separates an explicit false from a value that was never set, so Serialize still writes a
		/// false that was assigned.
		/// </summary>
		private bool m_isHave_DayFirstLogin;
		private bool m_DayFirstLogin;
		
		public GC_SYNC_DAILY_SIGN()
		{
		}
		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly this one message and
		/// nothing after it.
		/// </summary>
		public static GC_SYNC_DAILY_SIGN Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_DAILY_SIGN instance = new GC_SYNC_DAILY_SIGN();
			GC_SYNC_DAILY_SIGN.Deserialize(stream, instance);
			return instance;
		}
		public static GC_SYNC_DAILY_SIGN DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_DAILY_SIGN instance = new GC_SYNC_DAILY_SIGN();
			GC_SYNC_DAILY_SIGN.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SYNC_DAILY_SIGN DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_DAILY_SIGN instance = new GC_SYNC_DAILY_SIGN();
			GC_SYNC_DAILY_SIGN.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SYNC_DAILY_SIGN Deserialize(byte[] buffer)
		{
			GC_SYNC_DAILY_SIGN instance = new GC_SYNC_DAILY_SIGN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_SYNC_DAILY_SIGN.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fields absent from the buffer keep the values they already had. A field 1 that is
		/// present merges into the existing info.
		/// </summary>
		public static GC_SYNC_DAILY_SIGN Deserialize(byte[] buffer, GC_SYNC_DAILY_SIGN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_SYNC_DAILY_SIGN.Deserialize(ms, instance);
			return instance;
		}
		public static GC_SYNC_DAILY_SIGN Deserialize(global::System.IO.Stream stream, GC_SYNC_DAILY_SIGN instance)
		{
			while (true)
			{
				// Here -1 is the normal end of the message, not an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2, since (1 << 3) | 2 = 10, which is a
					// length-prefixed nested message. An existing info is filled in place rather
					// than replaced, so repeated occurrences merge.
					case 10:
						if (instance.info == null)
							instance.info = _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream);
						else
							_DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance.info);
						continue;
					// Key 16 is field 2 with wire type 0, since (2 << 3) | 0 = 16, which is a
					// varint bool.
					case 16:
						instance.DayFirstLogin = ProtocolParser.ReadBool(stream);
						continue;
					// Any other byte begins a key the switch doesn't match. ReadKey decodes the
					// whole key from this byte and SkipKey drops its payload, so unknown fields
					// are tolerated. Field number 0 is never valid.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		public static GC_SYNC_DAILY_SIGN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_DAILY_SIGN instance)
		{
			// Worked example: at position 3, a one-byte prefix of 7 leaves Position at 4, so limit
			// is 11.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at limit ends the message. Landing past it means a nested read
				// overran this message, and that throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out before limit is an error here because the prefix promised more
				// bytes.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.info == null)
							instance.info = _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream);
						else
							_DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance.info);
						continue;
					case 16:
						instance.DayFirstLogin = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		public static GC_SYNC_DAILY_SIGN DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_DAILY_SIGN instance)
		{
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
					case 10:
						if (instance.info == null)
							instance.info = _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream);
						else
							_DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance.info);
						continue;
					case 16:
						instance.DayFirstLogin = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_DAILY_SIGN instance)
		{
			if(instance.info != null)
			{
				stream.WriteByte(10);
				// The nested message is built in a scratch stream so its length can be written
				// before its bytes. GetBuffer may hold spare capacity, so only length bytes are
				// copied.
				using (var ms = new global::System.IO.MemoryStream())
				{
					_DAILY_SIGN_INFO.Serialize(ms, instance.info);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.has_DayFirstLogin)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.DayFirstLogin);
			}
		}
		public static byte[] SerializeToBytes(GC_SYNC_DAILY_SIGN instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_SYNC_DAILY_SIGN.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// A message with nothing set is written as a lone zero-length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_DAILY_SIGN instance)
		{
			byte[] data = GC_SYNC_DAILY_SIGN.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_info
		{
			get{ return this.m_isHave_info; }
		}
		public _DAILY_SIGN_INFO info
		{
			get{ return this.m_info; }
			set
			{
				this.m_info = value;
				this.m_isHave_info = true;
			}
		}
		public bool has_DayFirstLogin
		{
			get{ return this.m_isHave_DayFirstLogin; }
		}
		public bool DayFirstLogin
		{
			get{ return this.m_DayFirstLogin; }
			set
			{
				this.m_DayFirstLogin = value;
				this.m_isHave_DayFirstLogin = true;
			}
		}
		
	}
	
}
