/*
 * Reads and writes a protocol-buffer message whose only known field, number 1, is a repeated list
 * of embedded loan entries. Each entry is stored under key byte 10 (1*8 plus wire type 2) with its
 * own length prefix. The three stream readers share one loop that appends each entry and skips
 * unknown fields, and they differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a length the caller gives. Serialize emits one keyed, length-prefixed block per
 * list element.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	[Serializable]
	public class _DBGuildCardLoanRecord 
	{
		public _DBGuildCardLoanRecord() 
		{
		}

		private bool m_isHave_infos = false;
		/// <summary>
		/// The list starts empty, not null, and entries read from the stream are added with Add
		/// rather than the setter, so has_infos stays false after deserialization; Serialize
		/// ignores the flag.
		/// </summary>
		private List<_LoanInfo> m_infos = new List<_LoanInfo>();
		public List<_LoanInfo> infos
		{
			get { return m_infos; }
			set { m_infos = value; m_isHave_infos = true; }
		}
		public bool has_infos
		{
			get { return m_isHave_infos; }
		}

		public static _DBGuildCardLoanRecord Deserialize(Stream stream)
		{
			_DBGuildCardLoanRecord instance = new _DBGuildCardLoanRecord();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBGuildCardLoanRecord DeserializeLengthDelimited(Stream stream)
		{
			_DBGuildCardLoanRecord instance = new _DBGuildCardLoanRecord();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBGuildCardLoanRecord DeserializeLength(Stream stream, int length)
		{
			_DBGuildCardLoanRecord instance = new _DBGuildCardLoanRecord();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBGuildCardLoanRecord Deserialize(byte[] buffer)
		{
			_DBGuildCardLoanRecord instance = new _DBGuildCardLoanRecord();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends to the entries already in the instance instead of clearing them first, so
		/// reusing an instance accumulates loans.
		/// </summary>
		public static _DBGuildCardLoanRecord Deserialize(byte[] buffer, _DBGuildCardLoanRecord instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBGuildCardLoanRecord Deserialize(Stream stream, _DBGuildCardLoanRecord instance)
		{
			// Restores the list if a caller has set it to null, because the loop adds to it
			// directly.
			if(instance.infos == null)
				instance.infos = new List<_LoanInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				// For the unbounded form, end of stream is the normal stop; an empty buffer yields
				// an instance with an empty list.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						instance.infos.Add(_LoanInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Any other key is decoded in full and its value skipped, so extra fields in the
				// input are ignored; field 0 is rejected as corrupt.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static _DBGuildCardLoanRecord DeserializeLengthDelimited(Stream stream, _DBGuildCardLoanRecord instance)
		{
			if(instance.infos == null)
				instance.infos = new List<_LoanInfo>();
			// The limit is the byte count from the prefix plus the position just after it. Reading
			// needs a stream with a readable Position, and overrunning the limit throws after the
			// loop.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.infos.Add(_LoanInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}

		public static _DBGuildCardLoanRecord DeserializeLength(Stream stream, int length, _DBGuildCardLoanRecord instance)
		{
			if(instance.infos == null)
				instance.infos = new List<_LoanInfo>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.infos.Add(_LoanInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static void Serialize(Stream stream, _DBGuildCardLoanRecord instance)
		{
			if(instance.infos != null)
			{
				foreach(var element in instance.infos)
				{
					stream.WriteByte(10);
					// Each entry is serialized to a scratch stream first so its size can be
					// written before it; an entry of 20 bytes becomes 10, then 20, then those 20
					// bytes.
					using(var ms = new MemoryStream())
					{
						_LoanInfo.Serialize(ms, element);
						uint _size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, _size);
						ms.WriteTo(stream);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(_DBGuildCardLoanRecord instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the message's byte count as a varint ahead of the body, so an empty list produces
		/// the single byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBGuildCardLoanRecord instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint _size = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _size);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
