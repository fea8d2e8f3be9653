/*
 * Wraps a list of _DayilySign entries as repeated field 1, with each entry carried as its own
 * length-prefixed block in protobuf wire format. Each decode loop adds one new entry per field-1
 * key, so entries keep their wire order, and decoding into a used instance appends after the items
 * already there. The loops differ only in how the end of the message is found: at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. Serialize writes one key and
 * block per list item. GC_REGRESSION_DAYILYSIGN_DATA embeds this type as its field 1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _RegressionDayilySign
	{
		#region Repeated Field : DayilySign
		/// <summary>
		/// Becomes true only through the DayilySign setter. The list from the field initializer
		/// does not set it, and decoding assigns a list only when the current one is null.
		/// </summary>
		private bool m_isHave_DayilySign;
		/// <summary>
		/// Starts as an empty list, so entries can be added without a null check, though the setter
		/// can still replace it with null.
		/// </summary>
		private List<_DayilySign> m_DayilySign = new List<_DayilySign>();
		public bool has_DayilySign
		{
			get { return m_isHave_DayilySign; }
		}
		
		public List<_DayilySign> DayilySign
		{
			get { return m_DayilySign; }
			set { m_DayilySign = value; m_isHave_DayilySign = true; }
		}
		#endregion
		#region Convert Method
		public static _RegressionDayilySign Deserialize(Stream stream)
		{
			_RegressionDayilySign instance = new _RegressionDayilySign();
			Deserialize(stream, instance);
			return instance;
		}

		public static _RegressionDayilySign DeserializeLengthDelimited(Stream stream)
		{
			_RegressionDayilySign instance = new _RegressionDayilySign();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _RegressionDayilySign DeserializeLength(Stream stream, int length)
		{
			_RegressionDayilySign instance = new _RegressionDayilySign();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _RegressionDayilySign Deserialize(byte[] buffer)
		{
			_RegressionDayilySign instance = new _RegressionDayilySign();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _RegressionDayilySign Deserialize(byte[] buffer, _RegressionDayilySign instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _RegressionDayilySign Deserialize(Stream stream, _RegressionDayilySign instance)
		{
			// Restores a list if null was assigned, because the loop below adds to it.
			if(instance.DayilySign == null)
				instance.DayilySign = new List<_DayilySign>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2. Each occurrence is one entry, so three
					// such keys give three items.
					case 10:
						// Each entry is decoded into a fresh _DayilySign, so its LoginTime starts
						// at 0 and has_LoginTime is true even when the bytes lack field 3.
						instance.DayilySign.Add(_DayilySign.DeserializeLengthDelimited(stream));
						continue;
				}
				// Other keys are skipped according to their wire type. Field 0 cannot occur in
				// valid data, so it is treated as a misaligned stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static _RegressionDayilySign DeserializeLengthDelimited(Stream stream, _RegressionDayilySign instance)
		{
			if(instance.DayilySign == null)
				instance.DayilySign = new List<_DayilySign>();
			// The limit is the position after the varint prefix plus the prefix value. The loop
			// must land on it exactly; overrunning it throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// Running out of bytes before the limit throws, whereas the unbounded Deserialize
				// simply stops there.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.DayilySign.Add(_DayilySign.DeserializeLengthDelimited(stream));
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

		public static _RegressionDayilySign DeserializeLength(Stream stream, int length, _RegressionDayilySign instance)
		{
			if(instance.DayilySign == null)
				instance.DayilySign = new List<_DayilySign>();
			// The caller supplies the length, so no prefix is read.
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
						instance.DayilySign.Add(_DayilySign.DeserializeLengthDelimited(stream));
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

		public static void Serialize(Stream stream, _RegressionDayilySign instance)
		{
			// A null list writes nothing, which gives the same bytes as an empty list.
			if (instance.DayilySign != null)
			{
				foreach(var item in instance.DayilySign)
				{
					stream.WriteByte(10);
					// Each item is built in its own scratch stream so its length can be written
					// first. GetBuffer can return a longer array than the data, so only length
					// bytes are copied.
					using (var ms = new MemoryStream())
					{
						_DayilySign.Serialize(ms, item);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(_RegressionDayilySign instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _RegressionDayilySign instance)
		{
			// The whole body is built first so that its length can be written as a varint ahead of
			// it.
			byte[] buffer = _RegressionDayilySign.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#endregion
	}
	
}
#pragma warning restore 1591, 0612
