/*
 * Reads and writes a message whose only field, number 1, is a nested _RegressionDayilySign carried
 * as a length-prefixed block in protobuf wire format. The Deserialize overloads differ only in
 * where the message ends: at the end of the stream, at a varint length read first, or at a length
 * the caller passes in. The byte-array forms wrap the buffer in a MemoryStream and read to its
 * end. Each decode loop hands the nested block to _RegressionDayilySign.DeserializeLengthDelimited
 * and skips any other field through ProtocolParser. Serialize builds the nested block in a scratch
 * stream so that its length can be written before its bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_REGRESSION_DAYILYSIGN_DATA
	{
		#region Optional Field : DayilySign
		/// <summary>
		/// Becomes true only through the DayilySign setter, even when null is assigned, and is
		/// never reset. Serialize tests DayilySign for null, not this flag.
		/// </summary>
		private bool m_isHave_DayilySign = false;
		private _RegressionDayilySign m_DayilySign;
		public bool has_DayilySign
		{
			get { return m_isHave_DayilySign; }
		}
		public _RegressionDayilySign DayilySign
		{
			get { return m_DayilySign; }
			set { m_DayilySign = value; m_isHave_DayilySign = true; }
		}
		#endregion
		#region Convert Method
		public static GC_REGRESSION_DAYILYSIGN_DATA Deserialize(Stream stream)
		{
			GC_REGRESSION_DAYILYSIGN_DATA instance = new GC_REGRESSION_DAYILYSIGN_DATA();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_REGRESSION_DAYILYSIGN_DATA DeserializeLengthDelimited(Stream stream)
		{
			GC_REGRESSION_DAYILYSIGN_DATA instance = new GC_REGRESSION_DAYILYSIGN_DATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REGRESSION_DAYILYSIGN_DATA DeserializeLength(Stream stream, int length)
		{
			GC_REGRESSION_DAYILYSIGN_DATA instance = new GC_REGRESSION_DAYILYSIGN_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_REGRESSION_DAYILYSIGN_DATA Deserialize(byte[] buffer)
		{
			GC_REGRESSION_DAYILYSIGN_DATA instance = new GC_REGRESSION_DAYILYSIGN_DATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REGRESSION_DAYILYSIGN_DATA Deserialize(byte[] buffer, GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
		/// it. If the instance already has a DayilySign, the data is merged into that object rather
		/// than replacing it.
		/// </summary>
		public static GC_REGRESSION_DAYILYSIGN_DATA Deserialize(Stream stream, GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is (1 << 3) | 2: field 1 with wire type 2, so a varint length
					// and the nested bytes follow. A second field 1 merges into the same object,
					// which appends its list items to the existing ones.
					case 10:
						if(instance.DayilySign == null)
							instance.DayilySign = _RegressionDayilySign.DeserializeLengthDelimited(stream);
						else
							_RegressionDayilySign.DeserializeLengthDelimited(stream, instance.DayilySign);
						continue;
				}
				// Any other byte starts a key varint. ReadKey decodes the rest of it, and SkipKey
				// passes over the value according to its wire type, so unknown fields are ignored.
				// Field 0 is not a valid protobuf field number, so it signals a misaligned stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static GC_REGRESSION_DAYILYSIGN_DATA DeserializeLengthDelimited(Stream stream, GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			// The prefix counts the bytes after itself, so the limit is measured from the position
			// after it is read. For example, a prefix of 5 that ends at position 10 gives a limit
			// of 15. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Going past it means a nested
				// value ran over the boundary, and that is reported as an error instead of reading
				// on.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
				break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike Deserialize(Stream), running out of bytes before the limit is an error
				// here.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.DayilySign == null)
							instance.DayilySign = _RegressionDayilySign.DeserializeLengthDelimited(stream);
						else
							_RegressionDayilySign.DeserializeLengthDelimited(stream, instance.DayilySign);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static GC_REGRESSION_DAYILYSIGN_DATA DeserializeLength(Stream stream, int length, GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			// Works like the length-delimited form, but the caller supplies the byte count, so no
			// prefix is read.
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
					case 10:
						if(instance.DayilySign == null)
							instance.DayilySign = _RegressionDayilySign.DeserializeLengthDelimited(stream);
						else
							_RegressionDayilySign.DeserializeLengthDelimited(stream, instance.DayilySign);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static void Serialize(Stream stream, GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			if (instance.DayilySign != null)
			{
				stream.WriteByte(10);
				using (var ms = new MemoryStream())
				{
					_RegressionDayilySign.Serialize(ms, instance.DayilySign);
					// GetBuffer returns the scratch stream's internal array, which can be longer
					// than the data, so only length bytes are copied.
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}

		/// <summary>
		/// ToArray copies only the written bytes, so an instance with a null DayilySign yields an
		/// empty array.
		/// </summary>
		public static byte[] SerializeToBytes(GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes once into a buffer so the byte count is known, then writes that count as a
		/// varint ahead of the bytes. This is the form DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_REGRESSION_DAYILYSIGN_DATA instance)
		{
			byte[] buffer = GC_REGRESSION_DAYILYSIGN_DATA.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#endregion
	}
	
}
#pragma warning restore 1591, 0612
