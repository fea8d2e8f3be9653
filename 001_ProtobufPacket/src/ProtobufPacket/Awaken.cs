/*
 * Two message classes that encode and decode protocol-buffer wire data by hand. _DBAwakenMis holds
 * a repeated _MisItem as field 1 and an optional uint64 as field 2; _DBAwakenCopySceneInfo holds a
 * repeated _AwakenCopySceneProgress as field 1. Each class has three decode modes that differ only
 * in where they stop: at end of stream, at a varint length prefix read from the stream, or at a
 * length the caller gives. Decoding matches one-byte keys directly, hands nested messages to the
 * element type's DeserializeLengthDelimited, and skips unknown fields through ProtocolParser. The
 * has_ flags record only whether a property was assigned through its setter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	[global::System.Serializable]
	public class _DBAwakenMis
	{
		/// <summary>
		/// Set only by the Items setter, and the list starts out empty rather than null, so
		/// decoding leaves has_Items false unless the list had been null; Serialize ignores this
		/// flag and writes whatever the list holds.
		/// </summary>
		private bool m_isHave_Items = false;
		private global::System.Collections.Generic.List<_MisItem>
			m_Items =
				new global::System.Collections.Generic.List<_MisItem>
					();

		public _DBAwakenMis()
		{ }

		public bool
			has_Items
		{
			get { return m_isHave_Items; }
		}

		public global::System.Collections.Generic.List<_MisItem> 
			Items
		{
			get { return m_Items; }
			set
			{
				m_Items = value;
				m_isHave_Items = true;
			}
		}

		private bool m_isHave_activeAwakenExCard = false;
		private ulong m_activeAwakenExCard;

		public bool 
			has_activeAwakenExCard
		{
			get { return m_isHave_activeAwakenExCard; }
		}

		public ulong 
			activeAwakenExCard
		{
			get { return m_activeAwakenExCard; }
			// Serialize checks the has_ flag, not the value, so assigning 0 here still puts field
			// 2 on the wire.
			set
			{
				m_activeAwakenExCard = value;
				m_isHave_activeAwakenExCard = true;
			}
		}

		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message; any trailing
		/// bytes would be parsed as further fields.
		/// </summary>
		public static _DBAwakenMis Deserialize(global::System.IO.Stream stream)
		{
			_DBAwakenMis instance = new _DBAwakenMis();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBAwakenMis DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBAwakenMis instance = new _DBAwakenMis();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBAwakenMis DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBAwakenMis instance = new _DBAwakenMis();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBAwakenMis Deserialize(byte[] buffer)
		{
			_DBAwakenMis instance = new _DBAwakenMis();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}

			return instance;
		}

		/// <summary>
		/// Merges into the given instance: decoded items are appended to its existing list and
		/// activeAwakenExCard is overwritten only if field 2 appears.
		/// </summary>
		public static _DBAwakenMis Deserialize(byte[] buffer, _DBAwakenMis instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}

			return instance;
		}

		public static _DBAwakenMis Deserialize(global::System.IO.Stream stream, _DBAwakenMis instance)
		{
			if (instance.Items == null)
			 instance.Items = new global::System.Collections.Generic.List<_MisItem>();
			// A ReadByte result of -1 at end of stream is the only normal way out of this loop.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2); for example 0A 03 followed
					// by three bytes yields one _MisItem decoded from those three bytes, and each
					// repeat appends another.
					case 10:
					
					instance.Items.Add(_MisItem.DeserializeLengthDelimited(stream));
					continue;
					// Key 16 is field 2 with varint wire type (2 << 3 | 0); for example 10 AC 02
					// sets the value to 300 through the setter, marking it present, and a later
					// occurrence overwrites it.
					case 16:
					{
						instance.activeAwakenExCard = ProtocolParser.ReadUInt64(stream);

						continue;
					}
				}

				// Any key not matched above, such as a multi-byte key for a larger field number or
				// a known field with another wire type, is decoded in full and its value skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in the wire format, so it is treated as corrupt
					// input.
					case 0:
						throw new global::System.Exception(
							"Invalid field id: 0, something went wrong in the stream");

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static _DBAwakenMis DeserializeLengthDelimited(global::System.IO.Stream stream, _DBAwakenMis instance)
		{
			if (instance.Items == null)
			 instance.Items = new global::System.Collections.Generic.List<_MisItem>();
			// The prefix is turned into an absolute end offset: if the prefix reads 5 and the
			// stream then sits at position 11, decoding stops at 16; this needs a stream that
			// reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; being past it means a nested
				// field ran over the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of stream before the limit means the message was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					
					instance.Items.Add(_MisItem.DeserializeLengthDelimited(stream));
					continue;
					case 16:
					{
						instance.activeAwakenExCard = ProtocolParser.ReadUInt64(stream);

						continue;
					}
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception(
							"Invalid field id: 0, something went wrong in the stream");

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static _DBAwakenMis DeserializeLength(global::System.IO.Stream stream, int length, _DBAwakenMis instance)
		{
			if (instance.Items == null)
			 instance.Items = new global::System.Collections.Generic.List<_MisItem>();
			// Same bounded loop as the length-delimited form, but the caller supplies the length
			// and no prefix is read.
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
					
					instance.Items.Add(_MisItem.DeserializeLengthDelimited(stream));
					continue;
					case 16:
					{
						instance.activeAwakenExCard = ProtocolParser.ReadUInt64(stream);

						continue;
					}
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception(
							"Invalid field id: 0, something went wrong in the stream");

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, _DBAwakenMis instance)
		{
			if (instance.Items != null)
			{
				// Each item is first written to its own memory stream so its byte length is known
				// before the length prefix has to be written.
				foreach (var i in instance.Items)
				{
					stream.WriteByte(10);
					using (var ms = new global::System.IO.MemoryStream())
					{
						_MisItem.Serialize(ms, i);
						uint bytes = (uint) ms.Length;
						ProtocolParser.WriteUInt32(stream, bytes);
						// GetBuffer returns the memory stream's internal array, which can be
						// longer than the data, so only the first bytes bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)bytes);
					}
				}
			}

			if (instance.has_activeAwakenExCard)
			{
				stream.WriteByte(16);

				ProtocolParser.WriteUInt64(stream, instance.activeAwakenExCard);
			}
		}

		public static byte[] SerializeToBytes(_DBAwakenMis instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies exactly the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBAwakenMis instance)
		{
			// The whole message is built first because its length prefix must precede it;
			// DeserializeLengthDelimited reads this layout back.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

	/// <summary>
	/// Same structure and decode modes as _DBAwakenMis, with only the repeated field 1.
	/// </summary>
	[global::System.Serializable]
	public class _DBAwakenCopySceneInfo
	{
		/// <summary>
		/// As with has_Items, decoding leaves this false unless the list was null, and Serialize
		/// does not consult it.
		/// </summary>
		private bool m_isHave_progress = false;
		private global::System.Collections.Generic.List<_AwakenCopySceneProgress>
			m_progress =
				new global::System.Collections.Generic.List<_AwakenCopySceneProgress>
					();

		public _DBAwakenCopySceneInfo()
		{ }

		public bool
			has_progress
		{
			get { return m_isHave_progress; }
		}

		public global::System.Collections.Generic.List<_AwakenCopySceneProgress> 
			progress
		{
			get { return m_progress; }
			set
			{
				m_progress = value;
				m_isHave_progress = true;
			}
		}

		public static _DBAwakenCopySceneInfo Deserialize(global::System.IO.Stream stream)
		{
			_DBAwakenCopySceneInfo instance = new _DBAwakenCopySceneInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBAwakenCopySceneInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBAwakenCopySceneInfo instance = new _DBAwakenCopySceneInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBAwakenCopySceneInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBAwakenCopySceneInfo instance = new _DBAwakenCopySceneInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBAwakenCopySceneInfo Deserialize(byte[] buffer)
		{
			_DBAwakenCopySceneInfo instance = new _DBAwakenCopySceneInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}

			return instance;
		}

		public static _DBAwakenCopySceneInfo Deserialize(byte[] buffer, _DBAwakenCopySceneInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}

			return instance;
		}

		/// <summary>
		/// Appends decoded progress entries to any already in the instance, so reusing an instance
		/// accumulates entries.
		/// </summary>
		public static _DBAwakenCopySceneInfo Deserialize(global::System.IO.Stream stream, _DBAwakenCopySceneInfo instance)
		{
			if (instance.progress == null)
			 instance.progress = new global::System.Collections.Generic.List<_AwakenCopySceneProgress>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1, length-delimited; each occurrence adds one entry, so an
					// empty message decodes to an empty list.
					case 10:
					
					instance.progress.Add(_AwakenCopySceneProgress.DeserializeLengthDelimited(stream));
					continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception(
							"Invalid field id: 0, something went wrong in the stream");

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static _DBAwakenCopySceneInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _DBAwakenCopySceneInfo instance)
		{
			if (instance.progress == null)
			 instance.progress = new global::System.Collections.Generic.List<_AwakenCopySceneProgress>();
			// Absolute end offset, as in the _DBAwakenMis form: prefix value plus the position
			// just after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					
					instance.progress.Add(_AwakenCopySceneProgress.DeserializeLengthDelimited(stream));
					continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception(
							"Invalid field id: 0, something went wrong in the stream");

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static _DBAwakenCopySceneInfo DeserializeLength(global::System.IO.Stream stream, int length, _DBAwakenCopySceneInfo instance)
		{
			if (instance.progress == null)
			 instance.progress = new global::System.Collections.Generic.List<_AwakenCopySceneProgress>();
			// Caller-supplied length; a nested entry that reads beyond it triggers the past-limit
			// exception.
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
					
					instance.progress.Add(_AwakenCopySceneProgress.DeserializeLengthDelimited(stream));
					continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception(
							"Invalid field id: 0, something went wrong in the stream");

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, _DBAwakenCopySceneInfo instance)
		{
			// Entries are written in list order, each as key 10, varint length, then body; an
			// empty list writes nothing, giving a zero-length message.
			if (instance.progress != null)
			{
				foreach (var i in instance.progress)
				{
					stream.WriteByte(10);
					using (var ms = new global::System.IO.MemoryStream())
					{
						_AwakenCopySceneProgress.Serialize(ms, i);
						uint bytes = (uint) ms.Length;
						ProtocolParser.WriteUInt32(stream, bytes);
						stream.Write(ms.GetBuffer(), 0, (int)bytes);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(_DBAwakenCopySceneInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBAwakenCopySceneInfo instance)
		{
			// The byte count here is the encoded body only, excluding the prefix written next.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
