/*
 * Holds two optional integers, SkinId as field 1 and HeroId as field 2, and converts them to and
 * from the protocol buffers wire format with ProtocolParser. Every Deserialize overload runs the
 * same key loop and differs only in where it stops. Serialize emits each field whose presence flag
 * its setter has raised, and the byte-array and length-prefixed writers wrap Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_TALISMAN_SKIN_CHANGE
	{
		public GC_TALISMAN_SKIN_CHANGE() {}
		
		private bool m_isHave_SkinId = false;
		private int m_SkinId;
		public bool has_SkinId
		{
			get{ return m_isHave_SkinId; }
		}
		public int SkinId
		{
			get { return m_SkinId; }
			set
			{
				m_SkinId = value;
				m_isHave_SkinId = true;
			}
		}

		/// <summary>
		/// Set only by the HeroId setter and never cleared, so one assignment makes HeroId part of
		/// every later Serialize call.
		/// </summary>
		private bool m_isHave_HeroId = false;
		private int m_HeroId;
		public bool has_HeroId
		{
			get{ return m_isHave_HeroId; }
		}
		public int HeroId
		{
			get { return m_HeroId; }
			set
			{
				m_HeroId = value;
				m_isHave_HeroId = true;
			}
		}


		public static GC_TALISMAN_SKIN_CHANGE Deserialize(Stream stream)
		{
			GC_TALISMAN_SKIN_CHANGE instance = new GC_TALISMAN_SKIN_CHANGE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_TALISMAN_SKIN_CHANGE DeserializeLengthDelimited(Stream stream)
		{
			GC_TALISMAN_SKIN_CHANGE instance = new GC_TALISMAN_SKIN_CHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_TALISMAN_SKIN_CHANGE DeserializeLength(Stream stream, int length)
		{
			GC_TALISMAN_SKIN_CHANGE instance = new GC_TALISMAN_SKIN_CHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_TALISMAN_SKIN_CHANGE Deserialize(byte[] buffer)
		{
			GC_TALISMAN_SKIN_CHANGE instance = new GC_TALISMAN_SKIN_CHANGE();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_TALISMAN_SKIN_CHANGE Deserialize(byte[] buffer, GC_TALISMAN_SKIN_CHANGE instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, with no length bound, so the stream must hold exactly one
		/// message. An empty stream yields an instance with both flags false.
		/// </summary>
		public static GC_TALISMAN_SKIN_CHANGE Deserialize(Stream stream, GC_TALISMAN_SKIN_CHANGE instance)
		{			
			while (true)
			{
				int num = stream.ReadByte();
                if(num == -1)
                    break;
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.SkinId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					// Byte 16 is field 2 with varint wire type, (2 << 3) | 0. Fields may arrive in
					// any order, and a repeated key overwrites the earlier value.
					case 16:
					{
						instance.HeroId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			return instance;
		}
	
		public static GC_TALISMAN_SKIN_CHANGE DeserializeLengthDelimited(Stream stream, GC_TALISMAN_SKIN_CHANGE instance)
		{
			// Reads the varint prefix, then adds the current Position, so the loop bound is an
			// absolute stream offset.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num = stream.ReadByte();
				// Running out of data inside the declared length is an error here, unlike the
				// unbounded reader, which simply stops.
				if(num == -1)
					throw new EndOfStreamException();
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.SkinId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 16:
					{
						instance.HeroId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static GC_TALISMAN_SKIN_CHANGE DeserializeLength(Stream stream, int length, GC_TALISMAN_SKIN_CHANGE instance)
		{
			// The caller has already consumed any prefix and supplies the byte count. A length of
			// 0 reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.SkinId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 16:
					{
						instance.HeroId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes fields in field-number order, each only if flagged. With both unset the output is
		/// empty, which decodes to an instance with both flags false. SkinId 3 and HeroId 150 give
		/// [8, 3, 16, 0x96, 0x01].
		/// </summary>
		public static void Serialize(Stream stream, GC_TALISMAN_SKIN_CHANGE instance)
		{
			if(instance.has_SkinId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.SkinId);
			}
			if(instance.has_HeroId)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroId);
			}
		}
		
		/// <summary>
		/// ToArray copies the written bytes out before the MemoryStream is disposed.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TALISMAN_SKIN_CHANGE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The varint length counts only the body bytes from SerializeToBytes, so
		/// DeserializeLengthDelimited can bound its loop exactly.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_SKIN_CHANGE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
