/*
 * Holds one optional int field, itemID, and converts it to and from protocol buffer wire bytes.
 * The setter raises a presence flag, and Serialize writes the field only when that flag is set.
 * The overloads taking a byte array, a length or a length prefix all end in one of three read
 * loops. SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
	public class GC_CARD_INTIMACY_UPDATE_VIEW
    {
		#region Properties
		
		/// <summary>
		/// Presence flag; false on a new instance, so an unset itemID is left out of Serialize's
		/// output instead of being sent as 0.
		/// </summary>
		private bool m_isHave_itemID =false;
		private int m_itemID = default(int);
		public bool has_itemID
		{
			get{ return m_isHave_itemID;}
		}
		public int itemID
		{
			get{ return m_itemID;}
			set{m_itemID= value;m_isHave_itemID = true;}
		}
		#endregion
		public GC_CARD_INTIMACY_UPDATE_VIEW() { }
		public static GC_CARD_INTIMACY_UPDATE_VIEW Deserialize(Stream stream)
		{
			GC_CARD_INTIMACY_UPDATE_VIEW instance = new GC_CARD_INTIMACY_UPDATE_VIEW();
			GC_CARD_INTIMACY_UPDATE_VIEW.Deserialize(stream, instance);
			return instance;
		}
		public static GC_CARD_INTIMACY_UPDATE_VIEW DeserializeLengthDelimited(Stream stream)
		{
		    GC_CARD_INTIMACY_UPDATE_VIEW instance = new GC_CARD_INTIMACY_UPDATE_VIEW();
			GC_CARD_INTIMACY_UPDATE_VIEW.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_CARD_INTIMACY_UPDATE_VIEW DeserializeLength(Stream stream, int length)
		{
			GC_CARD_INTIMACY_UPDATE_VIEW instance = new GC_CARD_INTIMACY_UPDATE_VIEW();
            GC_CARD_INTIMACY_UPDATE_VIEW.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_CARD_INTIMACY_UPDATE_VIEW Deserialize(byte[] buffer)
		{
			GC_CARD_INTIMACY_UPDATE_VIEW instance = new GC_CARD_INTIMACY_UPDATE_VIEW();
			using (var ms = new MemoryStream(buffer))
				GC_CARD_INTIMACY_UPDATE_VIEW.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the caller's instance without resetting it, so a field missing from buffer keeps
		/// its earlier value and flag.
		/// </summary>
		public static GC_CARD_INTIMACY_UPDATE_VIEW Deserialize(byte[] buffer, GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_CARD_INTIMACY_UPDATE_VIEW.Deserialize(ms, instance);
		    return instance;
		}
		public static GC_CARD_INTIMACY_UPDATE_VIEW Deserialize(Stream stream, GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			while (true)
			{
				// Here end of stream is the normal end of the message, whereas the length-limited
				// readers below treat it as an error.
				int boxType = stream.ReadByte();
				if (boxType == -1)
					break;
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Byte 8 is field 1 with varint wire type; any other encoding of field 1 lands
					// in default and is skipped.
					case 8:
					instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static GC_CARD_INTIMACY_UPDATE_VIEW DeserializeLengthDelimited(Stream stream, GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			// Varint byte count written by SerializeLengthDelimited; an empty message has length
			// 0, so the loop ends at once with nothing set.
			long length = ProtocolParser.ReadUInt32(stream);
			
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int boxType = stream.ReadByte();
				if (boxType == -1) 
					throw new EndOfStreamException();
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count instead of a prefix; length 0 reads nothing, and a
		/// count that ends inside the last field makes that field overrun and throw.
		/// </summary>
		public static GC_CARD_INTIMACY_UPDATE_VIEW DeserializeLength(Stream stream, int length, GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int boxType = stream.ReadByte();
				if (boxType == -1) 
					throw new EndOfStreamException();
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			if(instance.has_itemID)
			{
				stream.WriteByte(8);
				// itemID = 5 is written as hex 08 05; negative values are sign-extended to
				// ten-byte varints.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemID);
			}
		}
		
		public static byte[] SerializeToBytes(GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_CARD_INTIMACY_UPDATE_VIEW.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_CARD_INTIMACY_UPDATE_VIEW instance)
		{
			byte[] buffer = GC_CARD_INTIMACY_UPDATE_VIEW.SerializeToBytes(instance);
			// The body is built first so its exact length can precede it; with itemID unset the
			// output is the single byte 00.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
}
