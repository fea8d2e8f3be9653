/*
 * Holds a space owner guid and a repeated list of _CARD entries and converts them to and from
 * protocol buffer wire format. Each card travels as its own length-prefixed message under key 18.
 * Reading hands each card to _CARD.DeserializeLengthDelimited, and writing encodes each card into
 * a scratch MemoryStream to learn its size. The three readers differ only in where the message
 * ends: at end of stream, at a varint length prefix, or at a length the caller gives. Each reader
 * makes sure the card list exists before appending to it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[global::System.Serializable]
public class GC_SOCIALSPACE_CARDVIEW
{
	
	public GC_SOCIALSPACE_CARDVIEW()
	{
		// The list is created here, but has_Cards stays false because only the Cards setter raises
		// it.
		this.m_Cards = new List<_CARD>();
	}
	public static GC_SOCIALSPACE_CARDVIEW Deserialize(Stream stream)
	{
		GC_SOCIALSPACE_CARDVIEW result = new GC_SOCIALSPACE_CARDVIEW();
		Deserialize(stream, result);
		return result;
	}
	
	private bool m_isHave_SpaceOwnerGuid;
	private ulong m_SpaceOwnerGuid;
	public bool has_SpaceOwnerGuid {
		get {return m_isHave_SpaceOwnerGuid;}
	}
	/// <summary>
	/// 空间主人的guid
	/// </summary>
	public ulong SpaceOwnerGuid {
		get {
			return m_SpaceOwnerGuid;
		}
		set {
			m_SpaceOwnerGuid = value;
			m_isHave_SpaceOwnerGuid = true;
		}
	}
	/// <summary>
	/// This can be set to null through Cards; the readers replace a null list, and Serialize skips
	/// it.
	/// </summary>
	private List<_CARD> m_Cards;
	public bool has_Cards {
		get {return m_isHave_Cards;}
	}
	public List<_CARD> Cards {
		get {
			return m_Cards;
		}
		set {
			m_Cards = value;
			m_isHave_Cards = true;
		}
	}
	private bool m_isHave_Cards;
	
	public static GC_SOCIALSPACE_CARDVIEW DeserializeLengthDelimited(Stream stream)
	{
		GC_SOCIALSPACE_CARDVIEW result = new GC_SOCIALSPACE_CARDVIEW();
		DeserializeLengthDelimited(stream, result);
		return result;
	}
	
	public static GC_SOCIALSPACE_CARDVIEW DeserializeLength(Stream stream, int length)
	{
		GC_SOCIALSPACE_CARDVIEW result = new GC_SOCIALSPACE_CARDVIEW();
		DeserializeLength(stream, length, result);
		return result;
	}
	
	public static GC_SOCIALSPACE_CARDVIEW Deserialize(byte[] buffer)
	{
		GC_SOCIALSPACE_CARDVIEW result = new GC_SOCIALSPACE_CARDVIEW();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, result);
		return result;
	}

	public static GC_SOCIALSPACE_CARDVIEW Deserialize(byte[] buffer, GC_SOCIALSPACE_CARDVIEW instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}


	/// <summary>
	/// Cards are appended, not replaced, so reading into an instance that already holds cards adds
	/// to them. Reading stops at the end of the stream.
	/// </summary>
	public static GC_SOCIALSPACE_CARDVIEW Deserialize(Stream stream, GC_SOCIALSPACE_CARDVIEW instance)
	{
		// Assigning through the setter marks has_Cards as true, which a list made by the
		// constructor does not do.
		if(instance.Cards == null)
			instance.Cards = new List<_CARD>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				case 8:
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				// 18 is field 2 with wire type 2 (length-delimited), and each occurrence adds one
				// card, so three such keys yield three entries in stream order.
				case 18:
					instance.Cards.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	public static GC_SOCIALSPACE_CARDVIEW DeserializeLengthDelimited(Stream stream, GC_SOCIALSPACE_CARDVIEW instance)
	{
		if(instance.Cards == null)
			instance.Cards = new List<_CARD>();
		long length = (long)ProtocolParser.ReadUInt32(stream);
		// limit is the absolute end position of this message; each nested card read moves Position
		// forward past its own prefixed bytes.
		long limit = stream.Position + length;
		while (true)
		{
			// Any field, including a card, that ends beyond limit leaves Position past it, and the
			// next pass then throws here.
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
			switch (keyByte)
			{
				case 8:
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Cards.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	/// <summary>
	/// Same as DeserializeLengthDelimited, except the length comes from the caller rather than from
	/// a prefix.
	/// </summary>
	public static GC_SOCIALSPACE_CARDVIEW DeserializeLength(Stream stream, int length, GC_SOCIALSPACE_CARDVIEW instance)
	{
		if(instance.Cards == null)
			instance.Cards = new List<_CARD>();
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
			switch (keyByte)
			{
				case 8:
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Cards.Add(_CARD.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	/// <summary>
	/// SpaceOwnerGuid is always written. A null Cards list and an empty one both write nothing for
	/// field 2, so either one reads back as an empty list.
	/// </summary>
	public static void Serialize(Stream stream, GC_SOCIALSPACE_CARDVIEW instance)
	{
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
		if(instance.Cards != null)
		{
			foreach(_CARD element in instance.Cards)
			{
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
					_CARD.Serialize(ms, element);
					// ms.Length is the number of bytes written. GetBuffer returns the stream's
					// internal array, which can be longer, so only length bytes are copied out.
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
	}
	
	
	public static byte[] SerializeToBytes(GC_SOCIALSPACE_CARDVIEW instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Serializing to a byte array first gives the total size needed for the varint prefix that
	/// DeserializeLengthDelimited expects.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, GC_SOCIALSPACE_CARDVIEW instance)
	{
		byte[] buffer = GC_SOCIALSPACE_CARDVIEW.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
		ProtocolParser.WriteUInt32(stream, length);
		stream.Write(buffer, 0, buffer.Length);
	}

}

}
