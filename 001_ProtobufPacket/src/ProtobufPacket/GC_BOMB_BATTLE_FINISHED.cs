/*
 * Holds a star count and two lists of nested messages, and converts them to and from protocol
 * buffer wire format. Reading appends each length-delimited nested record to the matching list
 * through the nested type's own DeserializeLengthDelimited. Serialize writes each list item as a
 * key, a varint length and the item's bytes. The three stream readers differ only in how the end
 * of the message is found, and the other overloads wrap them.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_BOMB_BATTLE_FINISHED {
		private bool m_isHave_star;
		private int m_star;
		/// <summary>
		/// has_players and has_bigBombs turn true only when the list setters run. Neither the read
		/// path nor the write path consults them, so they do not show whether the wire data held
		/// any items.
		/// </summary>
		private bool m_isHave_players;
		private bool m_isHave_bigBombs;
		/// <summary>
		/// The lists start non-null, so a freshly constructed instance can be read into or
		/// serialized without setup.
		/// </summary>
		private List<_BombPlayer> m_players = new List<_BombPlayer>();
		private List<_Bomb> m_bigBombs = new List<_Bomb>();

		public GC_BOMB_BATTLE_FINISHED()
		{
		}

		public static GC_BOMB_BATTLE_FINISHED Deserialize(Stream stream)
		{
			var instance = new GC_BOMB_BATTLE_FINISHED();
			GC_BOMB_BATTLE_FINISHED.Deserialize(stream, instance);
			return instance;
		}

		public static GC_BOMB_BATTLE_FINISHED DeserializeLengthDelimited(Stream stream)
		{
			GC_BOMB_BATTLE_FINISHED instance = new GC_BOMB_BATTLE_FINISHED();
			GC_BOMB_BATTLE_FINISHED.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BOMB_BATTLE_FINISHED DeserializeLength(Stream stream, int length)
		{
			GC_BOMB_BATTLE_FINISHED instance = new GC_BOMB_BATTLE_FINISHED();
			GC_BOMB_BATTLE_FINISHED.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_BOMB_BATTLE_FINISHED Deserialize(byte[] buffer)
		{
			GC_BOMB_BATTLE_FINISHED instance = new GC_BOMB_BATTLE_FINISHED();
			using (var ms = new MemoryStream(buffer))
				GC_BOMB_BATTLE_FINISHED.Deserialize(ms, instance);
			return instance;
		}

		public static GC_BOMB_BATTLE_FINISHED Deserialize(byte[] buffer, GC_BOMB_BATTLE_FINISHED instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_BOMB_BATTLE_FINISHED.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Items are appended, not replaced, so reading into an instance that already holds items
		/// keeps them and adds the new ones after them.
		/// </summary>
		public static GC_BOMB_BATTLE_FINISHED Deserialize(Stream stream, GC_BOMB_BATTLE_FINISHED instance)
		{
			// A list is recreated only if a caller set it to null, and that setter call also marks
			// it present.
			if(instance.players == null)
				instance.players = new List<_BombPlayer>();
			if(instance.bigBombs == null)
				instance.bigBombs = new List<_Bomb>();
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					// Without a length prefix, the end of the stream is the only thing that ends
					// the message.
					case -1:
						return instance;
					case 8:
						instance.star = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2 (length-delimited), and 26 is field 3.
					// Each occurrence is one list element, so repeated keys grow the list.
					case 18:
						instance.players.Add(_BombPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.bigBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
						continue;
				}
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
		}

		public static GC_BOMB_BATTLE_FINISHED DeserializeLengthDelimited(Stream stream, GC_BOMB_BATTLE_FINISHED instance)
		{
			if(instance.players == null)
				instance.players = new List<_BombPlayer>();
			if(instance.bigBombs == null)
				instance.bigBombs = new List<_Bomb>();
			// Nested reads consume their own length prefixes inside this bound. An item whose
			// declared length runs past the outer end trips the check after the loop.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.star = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.players.Add(_BombPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.bigBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
						continue;
				}
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_BOMB_BATTLE_FINISHED DeserializeLength(Stream stream, int length, GC_BOMB_BATTLE_FINISHED instance)
		{
			if(instance.players == null)
				instance.players = new List<_BombPlayer>();
			if(instance.bigBombs == null)
				instance.bigBombs = new List<_Bomb>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.star = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.players.Add(_BombPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.bigBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
						continue;
				}
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_BOMB_BATTLE_FINISHED instance)
		{
			// star is written only when has_star is set. For example, star 3 with empty lists
			// serializes to the two bytes 0x08 0x03.
			if (instance.has_star)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.star);
			}
			// Repeated fields are written from the lists themselves, ignoring the has_ flags. An
			// empty or null list writes nothing.
			if(instance.players != null)
			{
				foreach (_BombPlayer _BombPlayer_item in instance.players)
				{
					stream.WriteByte(18);
					// Each item is encoded to a scratch stream first because its length prefix
					// must come before its bytes.
					using (var ms = new MemoryStream())
					{
						_BombPlayer.Serialize(ms, _BombPlayer_item);
						// GetBuffer returns the whole internal array, which may be longer than the
						// data, so only ms.Length bytes are written.
						var buffer = ms.GetBuffer();
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(buffer, 0, (int)length);
					}
				}
			}
			if(instance.bigBombs != null)
			{
				foreach (_Bomb __Bomb_item in instance.bigBombs)
				{
					stream.WriteByte(26);
					using (var ms = new MemoryStream())
					{
						_Bomb.Serialize(ms, __Bomb_item);
						var buffer = ms.GetBuffer();
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(buffer, 0, (int)length);
					}
				}
			}
		}

		/// <summary>
		/// ToArray copies exactly the written bytes, unlike GetBuffer in Serialize.
		/// </summary>
		public static byte[] SerializeToBytes(GC_BOMB_BATTLE_FINISHED instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_BOMB_BATTLE_FINISHED.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_BOMB_BATTLE_FINISHED instance)
		{
			var data = GC_BOMB_BATTLE_FINISHED.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_star
		{
			get{ return this.m_isHave_star;}
		}
		public int star
		{
			get{ return m_star;}
			set{ m_star = value; m_isHave_star = true;}
		}

		public bool has_players
		{
			get{ return this.m_isHave_players;}
		}
		public List<_BombPlayer> players
		{
			get{ return m_players;}
			set{ m_players = value; m_isHave_players = true;}
		}

		public bool has_bigBombs
		{
			get{ return this.m_isHave_bigBombs;}
		}
		public List<_Bomb> bigBombs
		{
			get{ return m_bigBombs;}
			set{ m_bigBombs = value; m_isHave_bigBombs = true;}
		}
	}
	
}
