/*
 * Reads and writes, in protocol buffer wire format, a message holding a 64-bit start time (field
 * 1), a repeated list of nested _BombPlayer messages (field 2) and a flag (field 3). Both read
 * loops switch on the whole first key byte: 8 is field 1 as a varint, 18 is field 2
 * length-delimited, and 24 is field 3 as a varint. Serialize writes the same keys and frames each
 * player with its own length prefix. SerializeToBytes and SerializeLengthDelimited build on
 * Serialize. The has_ flags record which values were set through the property setters.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using System.Collections.Generic;
namespace ProtobufPacket {
  
  [global::System.Serializable]
	public class GC_BOMB_BATTLE_START {
		public GC_BOMB_BATTLE_START() {}
		
		#region Deserialize
		public static GC_BOMB_BATTLE_START Deserialize(global::System.IO.Stream stream) {
			GC_BOMB_BATTLE_START instance = new GC_BOMB_BATTLE_START();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_BOMB_BATTLE_START DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_BOMB_BATTLE_START instance = new GC_BOMB_BATTLE_START();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_BOMB_BATTLE_START DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_BOMB_BATTLE_START instance = new GC_BOMB_BATTLE_START();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_BOMB_BATTLE_START Deserialize(byte[] buffer) {
			GC_BOMB_BATTLE_START instance = new GC_BOMB_BATTLE_START();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_BOMB_BATTLE_START Deserialize(byte[] buffer, GC_BOMB_BATTLE_START instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_BOMB_BATTLE_START Deserialize(global::System.IO.Stream stream, GC_BOMB_BATTLE_START instance) {
			// Guards against the players setter having stored null. Decoded players are appended,
			// so reusing an instance keeps the players already in its list.
			if(instance.players == null)
				instance.players = new List<_BombPlayer>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as unsigned and cast back to Int64, so a negative
						// start time written as its 64-bit two's complement comes back unchanged.
						instance.startTime = ((Int64) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						// Each occurrence of field 2 adds one player, and the nested reader
						// consumes that player's own length prefix.
						instance.players.Add(_BombPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.fromStart = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		
		public static GC_BOMB_BATTLE_START DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_BATTLE_START instance) {
			if(instance.players == null)
				instance.players = new List<_BombPlayer>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_BOMB_BATTLE_START DeserializeLength(global::System.IO.Stream stream, int length, GC_BOMB_BATTLE_START instance) {
			if(instance.players == null)
				instance.players = new List<_BombPlayer>();
			// The limit is an absolute stream position, so the stream must support Position; for
			// example, Position 5 and length 20 stop reading at 25.
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message; overshooting means a field crossed
				// the declared boundary.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.startTime = ((Int64) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.players.Add(_BombPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.fromStart = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		public static void Serialize(global::System.IO.Stream stream, GC_BOMB_BATTLE_START instance) {
			// Written only when set; startTime is cast to ulong, so a negative value takes ten
			// varint bytes.
			if(instance.has_startTime)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong) instance.startTime));
			}
			// Players are written whenever the list is non-null, regardless of has_players, and an
			// empty list writes nothing.
			if(instance.players != null)
			{
				foreach(var element in instance.players)
				{
					stream.WriteByte(18);
					// Each player is serialized into a scratch stream first, so its length is
					// known before its bytes are written. Only the first length bytes of GetBuffer
					// are copied, because that buffer can be larger than the data it holds.
					using (var ms = new global::System.IO.MemoryStream())
					{
					_BombPlayer.Serialize(ms, element);
					uint length = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.has_fromStart)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.fromStart);
			}
		}
		
		public static byte[] SerializeToBytes(GC_BOMB_BATTLE_START instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_BATTLE_START instance) {
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		#region Properties
		/// <summary>
		/// Each setter also sets its has_ flag, which Serialize checks. No code clears a flag, and
		/// deserialization sets a flag only for fields present in the stream.
		/// </summary>
		private bool m_isHave_startTime;
		private Int64 m_startTime = default(Int64);
		public bool has_startTime
		{
			get{ return m_isHave_startTime; }
		}
		public Int64 startTime
		{
			get { return m_startTime; }
			set 
			{
				m_startTime = value;
				m_isHave_startTime = true;
			}
		}
		/// <summary>
		/// has_players becomes true only through the setter; deserialization appends to the list
		/// directly and leaves the flag false, and Serialize does not read it.
		/// </summary>
		private bool m_isHave_players;
		private List<_BombPlayer> m_players = new List<_BombPlayer>();
		public bool has_players
		{
			get{ return m_isHave_players; }
		}
		public List<_BombPlayer> players
		{
			get { return m_players; }
			set 
			{
				m_players = value;
				m_isHave_players = true;
			}
		}
		
		private bool m_isHave_fromStart;
		private Boolean m_fromStart = default(Boolean);
		public bool has_fromStart
		{
			get{ return m_isHave_fromStart; }
		}
		public Boolean fromStart
		{
			get { return m_fromStart; }
			set 
			{
				m_fromStart = value;
				m_isHave_fromStart = true;
			}
		}
		#endregion
	}
	
}
#endregion
