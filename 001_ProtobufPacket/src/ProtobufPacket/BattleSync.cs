/*
 * Holds five optional battle integers and converts them to and from the protocol buffer wire
 * format using the SilentOrbit parser. Each setter stores its value and raises a presence flag.
 * Serialize writes only flagged fields, so a field assigned 0 is still sent, while a field never
 * assigned is left out. The Deserialize overloads that take an instance share one tag-dispatch
 * loop and differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. The overloads without an instance create a fresh one and delegate.
 */
#pragma warning disable 1591, 0612, 3021


using pb = global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class BattleSync
	{
		public BattleSync()
		{
		}
		
		#region envID
		/// <summary>
		/// Only the setter raises this flag, and nothing in the class lowers it again, so after any
		/// assignment the field counts as present.
		/// </summary>
		private bool m_isHave_envID = false;		
		private int m_envID = default(int);
		
		public bool has_envID { get { return m_isHave_envID; } }
		
		/// <summary>
		///当前环境
		/// </summary>
		public int envID
		{
			get { return m_envID; }
			set
			{
				m_envID = value;
				m_isHave_envID = true;
			}
		}
		#endregion
		#region spirit
		private bool m_isHave_spirit = false;		
		private int m_spirit = default(int);
		
		public bool has_spirit { get { return m_isHave_spirit; } }
		
		/// <summary>
		///当前气势
		/// </summary>
		public int spirit
		{
			get { return m_spirit; }
			set
			{
				m_spirit = value;
				m_isHave_spirit = true;
			}
		}
		#endregion
		#region spiritMax
		private bool m_isHave_spiritMax = false;		
		private int m_spiritMax = default(int);
		
		public bool has_spiritMax { get { return m_isHave_spiritMax; } }
		
		/// <summary>
		///气势上限
		/// </summary>
		public int spiritMax
		{
			get { return m_spiritMax; }
			set
			{
				m_spiritMax = value;
				m_isHave_spiritMax = true;
			}
		}
		#endregion
		#region waveIndex
		private bool m_isHave_waveIndex = false;		
		private int m_waveIndex = default(int);
		
		public bool has_waveIndex { get { return m_isHave_waveIndex; } }
		
		/// <summary>
		///当前操作游戏关卡
		/// </summary>
		public int waveIndex
		{
			get { return m_waveIndex; }
			set
			{
				m_waveIndex = value;
				m_isHave_waveIndex = true;
			}
		}
		#endregion
		#region roundCount
		private bool m_isHave_roundCount = false;		
		private int m_roundCount = default(int);
		
		public bool has_roundCount { get { return m_isHave_roundCount; } }
		
		/// <summary>
		///当前波数
		/// </summary>
		public int roundCount
		{
			get { return m_roundCount; }
			set
			{
				m_roundCount = value;
				m_isHave_roundCount = true;
			}
		}
		#endregion

		/// <summary>
		/// Reads until the stream ends, so the message must be the last thing in the stream; use a
		/// length-aware overload when more bytes follow.
		/// </summary>
		public static BattleSync Deserialize(global::System.IO.Stream stream)
		{
			var instance = new BattleSync();
			Deserialize(stream, instance);
			return instance;
		}

		public static BattleSync DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new BattleSync();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BattleSync DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new BattleSync();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BattleSync Deserialize(byte[] buffer)
		{
			var instance = new BattleSync();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance in place: fields absent from the buffer keep their earlier
		/// values and flags, so reusing an instance merges the data rather than replacing it.
		/// </summary>
		public static BattleSync Deserialize(byte[] buffer, BattleSync instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BattleSync Deserialize(global::System.IO.Stream stream, BattleSync instance)
		{

			while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // A single-byte tag is (field number << 3) | wire type, so 16, 24, 32, 40 and 48
                // are fields 2 to 6 with wire type 0 (varint); for example, 40 = 5 << 3 | 0
                // selects waveIndex.
                switch (keyByte)
                {
                    case 16:
						// Serialize sends the int as a 64-bit two's-complement varint, and this
						// cast keeps the low 32 bits, so -1 goes out as 0xFFFFFFFFFFFFFFFF (ten
						// varint bytes) and comes back as -1.
						instance.envID = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
						instance.spirit = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 32:
						instance.spiritMax = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 40:
						instance.waveIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 48:
						instance.roundCount = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    // Any other first byte is decoded as a full key and its value is skipped. This
                    // covers unknown field numbers, multi-byte tags and a known field sent with
                    // another wire type.
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte) keyByte, stream);

                        uint fieldId = key.Field;
                        switch (fieldId)
                        {
                            // Protocol buffers never use field number 0, so a 0 here means the
                            // stream is misaligned or corrupt.
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                pb.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        continue;
                }
            }
            return instance;
		}

		public static BattleSync DeserializeLengthDelimited(global::System.IO.Stream stream, BattleSync instance)
		{

			// The prefix is read before Position is evaluated, so the limit counts from the first
			// byte after the prefix; for example, a one-byte prefix of 5 read at position 10
			// leaves Position at 11 and the limit at 16.
			long limit = pb.ProtocolParser.ReadUInt32(stream) + stream.Position;            
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    // Inside a bounded message, running out of bytes before the limit means the
                    // input is truncated, whereas in the open-ended overload end of stream is the
                    // normal stop.
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 16:
						instance.envID = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
						instance.spirit = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 32:
						instance.spiritMax = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 40:
						instance.waveIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 48:
						instance.roundCount = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte) keyByte, stream);

                        uint fieldId = key.Field;
                        switch (fieldId)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                pb.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        continue;
                }
            }    
			// A value that straddles the limit is still read in full and leaves Position past the
			// limit; this check turns that overrun into an error.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Works like the length-delimited form, except the caller supplies the byte count instead
		/// of a prefix being read.
		/// </summary>
		public static BattleSync DeserializeLength(global::System.IO.Stream stream, int length, BattleSync instance)
		{

			long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 16:
						instance.envID = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
						instance.spirit = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 32:
						instance.spiritMax = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 40:
						instance.waveIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 48:
						instance.roundCount = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte) keyByte, stream);

                        uint fieldId = key.Field;
                        switch (fieldId)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                pb.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        continue;
                }
            }    
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Fields are written in field-number order. A negative value cast to ulong takes ten
		/// varint bytes, and a null instance throws on the first flag check.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, BattleSync instance)
		{
			if(instance.has_envID == true)
			{
				stream.WriteByte(16);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.envID);
			}
			if(instance.has_spirit == true)
			{
				stream.WriteByte(24);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.spirit);
			}
			if(instance.has_spiritMax == true)
			{
				stream.WriteByte(32);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritMax);
			}
			if(instance.has_waveIndex == true)
			{
				stream.WriteByte(40);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.waveIndex);
			}
			if(instance.has_roundCount == true)
			{
				stream.WriteByte(48);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.roundCount);
			}
		}

		/// <summary>
		/// Buffers the whole message in memory; ToArray copies out exactly the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(BattleSync instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The length has to precede the body, so the message is serialized in full first; the
		/// varint prefix matches what DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleSync instance)
		{
			var data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
	
}

#pragma warning restore 1591, 0612, 3021
