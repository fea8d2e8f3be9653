/*
 * Converts a record of one string, one long and five ints to and from Protocol Buffers wire bytes
 * through the SilentOrbit ProtocolParser helpers. Every field is optional. Each int or long has a
 * presence flag set by its setter, and Serialize writes a field only when that flag is set; the
 * string is written only when it is non-null. Reading comes in three framings that share one
 * key-dispatch loop: to end of stream, up to a varint length prefix, or up to a length the caller
 * gives. SerializeLengthDelimited is the writing side of DeserializeLengthDelimited.
 */
#region Designer generated code
#pragma warning disable 1591

using System;
using System.Text;

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class _DBTLogSyncOnlineState {
		/// <summary>
		/// A field's flag turns true on its first assignment and stays true; a new instance has all
		/// flags false.
		/// </summary>
		private bool m_isHave_gameappid;
		private string m_gameappid;

		private bool m_isHave_timekey;
		private long m_timekey;

		private bool m_isHave_gsid;
		private int m_gsid;

		private bool m_isHave_zoneareaid;
		private int m_zoneareaid;

		private bool m_isHave_onlinecntios;
		private int m_onlinecntios;

		private bool m_isHave_onlinecntandroid;
		private int m_onlinecntandroid;

		private bool m_isHave_registernum;
		private int m_registernum;

		public _DBTLogSyncOnlineState() {
		}

		/// <summary>
		/// Treats everything up to the end of the stream as this one message.
		/// </summary>
		public static _DBTLogSyncOnlineState Deserialize(global::System.IO.Stream stream) {
			_DBTLogSyncOnlineState instance = new _DBTLogSyncOnlineState();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Needs a stream that reports Position, because the end of the message is computed from
		/// it.
		/// </summary>
		static public _DBTLogSyncOnlineState DeserializeLengthDelimited(global::System.IO.Stream stream) {
			_DBTLogSyncOnlineState instance = new _DBTLogSyncOnlineState();
			_DBTLogSyncOnlineState.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		static public _DBTLogSyncOnlineState DeserializeLength(global::System.IO.Stream stream, int length) {
			_DBTLogSyncOnlineState instance = new _DBTLogSyncOnlineState();
			_DBTLogSyncOnlineState.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBTLogSyncOnlineState Deserialize(byte[] buffer) {
			_DBTLogSyncOnlineState instance = new _DBTLogSyncOnlineState();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance, overwriting only the fields present in the buffer.
		/// </summary>
		public static _DBTLogSyncOnlineState Deserialize(byte[] buffer, _DBTLogSyncOnlineState instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A -1 from ReadByte is the normal end; an empty stream returns an instance with all flags
		/// still false.
		/// </summary>
		public static _DBTLogSyncOnlineState Deserialize(global::System.IO.Stream stream, _DBTLogSyncOnlineState instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Key 10 is field 1 with wire type 2, a length-prefixed UTF-8 string; keys 16 to
				// 56 are fields 2 to 7 as varints, each key being the field number times 8 plus
				// the wire type.
				switch (keyByte)
				{
					case 10:
						instance.gameappid = pb.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						// The full 64-bit varint is kept here, while the int fields below keep
						// only its low 32 bits: a varint of 4294967297 reads as 1 into gsid.
						instance.timekey = (long)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.gsid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.zoneareaid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.onlinecntios = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.onlinecntandroid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.registernum = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Unmatched key bytes, such as a known field number with an unexpected wire type
				// or a field above 15, are decoded in full and skipped, so unknown fields do not
				// stop parsing.
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field 0 can never appear in a valid key, so it is treated as a corrupt stream.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		static public _DBTLogSyncOnlineState DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTLogSyncOnlineState instance) {
			// Example: a prefix byte 04 at position 0 sets limit to 5, so the loop reads exactly
			// the next four bytes, such as 18 07 20 02 for gsid 7 and zoneareaid 2.
			long length = (long)pb.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at limit ends the message. Overshooting throws
				// InvalidOperationException, and an early end of stream throws
				// EndOfStreamException.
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
						instance.gameappid = pb.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.timekey = (long)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.gsid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.zoneareaid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.onlinecntios = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.onlinecntandroid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.registernum = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		static public _DBTLogSyncOnlineState DeserializeLength(global::System.IO.Stream stream, int length, _DBTLogSyncOnlineState instance) {
			// Uses the same bounded loop, but the caller supplies the length and no prefix is
			// read.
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
						instance.gameappid = pb.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.timekey = (long)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.gsid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.zoneareaid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.onlinecntios = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.onlinecntandroid = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.registernum = (int)pb.ProtocolParser.ReadUInt64(stream);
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
		/// Fields go out in field-number order; an instance with nothing set writes no bytes at
		/// all.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBTLogSyncOnlineState instance) {
			if(instance.gameappid != null)
			{
				stream.WriteByte(10);
				// The string is encoded as UTF-8 and written with its byte length, which
				// ReadString reads back.
				pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.gameappid));
			}

			if(instance.has_timekey)
			{
				stream.WriteByte(16);
				// A negative timekey becomes a large ulong and is written as a ten-byte varint;
				// the long cast on reading restores it.
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.timekey);
			}

			if(instance.has_gsid)
			{
				stream.WriteByte(24);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.gsid);
			}

			if(instance.has_zoneareaid)
			{
				stream.WriteByte(32);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.zoneareaid);
			}

			if(instance.has_onlinecntios)
			{
				stream.WriteByte(40);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.onlinecntios);
			}

			if(instance.has_onlinecntandroid)
			{
				stream.WriteByte(48);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.onlinecntandroid);
			}

			if(instance.has_registernum)
			{
				stream.WriteByte(56);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.registernum);
			}
	
		}
		
		/// <summary>
		/// MemoryStream.ToArray copies out only the written bytes, so the array length equals the
		/// serialized size.
		/// </summary>
		public static byte[] SerializeToBytes(_DBTLogSyncOnlineState instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBTLogSyncOnlineState instance)
		{
			byte[] buffer = _DBTLogSyncOnlineState.SerializeToBytes(instance);
			// For an empty instance the prefix is a single 00 byte followed by nothing.
			pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
  		/// <summary>
  		/// Shows only that the setter ran; Serialize checks the string for null instead, so
  		/// assigning null sets this flag but writes no field.
  		/// </summary>
  		public bool has_gameappid
  		{
  			get { return m_isHave_gameappid; }
  		}
		public string gameappid
		{
			get { return m_gameappid; }
			set { m_gameappid = value;
			m_isHave_gameappid = true;
			}
		}

  		public bool has_timekey
  		{
  			get { return m_isHave_timekey; }
  		}
		/// <summary>
		/// Setting 0 still marks the field present, so it is serialized as 10 00.
		/// </summary>
		public long timekey
		{
			get { return m_timekey; }
			set { m_timekey = value;
			m_isHave_timekey = true;
			}
		}

  		public bool has_gsid
  		{
  			get { return m_isHave_gsid; }
  		}
		public int gsid
		{
			get { return m_gsid; }
			set { m_gsid = value;
			m_isHave_gsid = true;
			}
		}

  		public bool has_zoneareaid
  		{
  			get { return m_isHave_zoneareaid; }
  		}
		public int zoneareaid
		{
			get { return m_zoneareaid; }
			set { m_zoneareaid = value;
			m_isHave_zoneareaid = true;
			}
		}

  		public bool has_onlinecntios
  		{
  			get { return m_isHave_onlinecntios; }
  		}
		public int onlinecntios
		{
			get { return m_onlinecntios; }
			set { m_onlinecntios = value;
			m_isHave_onlinecntios = true;
			}
		}

  		public bool has_onlinecntandroid
  		{
  			get { return m_isHave_onlinecntandroid; }
  		}
		public int onlinecntandroid
		{
			get { return m_onlinecntandroid; }
			set { m_onlinecntandroid = value;
			m_isHave_onlinecntandroid = true;
			}
		}

  		public bool has_registernum
  		{
  			get { return m_isHave_registernum; }
  		}
		public int registernum
		{
			get { return m_registernum; }
			set { m_registernum = value;
			m_isHave_registernum = true;
			}
		}
	
	}

}

#pragma warning restore 1591
#endregion
