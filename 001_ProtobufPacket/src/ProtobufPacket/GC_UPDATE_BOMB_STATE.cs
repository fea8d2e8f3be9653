/*
 * Holds an operation enum, an index and a nested message, and converts them to and from protocol
 * buffer wire format. The three stream readers share one key/value loop and differ only in how the
 * end of the message is found. The remaining overloads create an instance or wrap a byte array and
 * delegate to them. Reading tolerates missing fields, but Serialize treats all three as mandatory.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_BOMB_STATE {
		private bool m_isHave_op;
		/// <summary>
		/// The setters mark each field present, but Serialize never checks these flags.
		/// </summary>
		private DisposeOp m_op;
		private bool m_isHave_bombindex;
		private int m_bombindex;
		private bool m_isHave_di;
		private _BombDisposalInfo m_di;

		public GC_UPDATE_BOMB_STATE()
		{
		}

		public static GC_UPDATE_BOMB_STATE Deserialize(Stream stream)
		{
			var instance = new GC_UPDATE_BOMB_STATE();
			GC_UPDATE_BOMB_STATE.Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_BOMB_STATE DeserializeLengthDelimited(Stream stream)
		{
			GC_UPDATE_BOMB_STATE instance = new GC_UPDATE_BOMB_STATE();
			GC_UPDATE_BOMB_STATE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_UPDATE_BOMB_STATE DeserializeLength(Stream stream, int length)
		{
			GC_UPDATE_BOMB_STATE instance = new GC_UPDATE_BOMB_STATE();
			GC_UPDATE_BOMB_STATE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_UPDATE_BOMB_STATE Deserialize(byte[] buffer)
		{
			GC_UPDATE_BOMB_STATE instance = new GC_UPDATE_BOMB_STATE();
			using (var ms = new MemoryStream(buffer))
				GC_UPDATE_BOMB_STATE.Deserialize(ms, instance);
			return instance;
		}

		public static GC_UPDATE_BOMB_STATE Deserialize(byte[] buffer, GC_UPDATE_BOMB_STATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_UPDATE_BOMB_STATE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields missing from the input are not reported. They keep whatever value the instance
		/// already held, with their has_ flag unchanged.
		/// </summary>
		public static GC_UPDATE_BOMB_STATE Deserialize(Stream stream, GC_UPDATE_BOMB_STATE instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					case 8:
						// The varint is cast straight to DisposeOp, so a number with no named
						// member is stored as it is.
						instance.op = (DisposeOp)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bombindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						// A second occurrence of field 3 is read into the existing nested object
						// rather than into a new one.
						if (instance.di == null)
							instance.di = _BombDisposalInfo.DeserializeLengthDelimited(stream);
						else
							_BombDisposalInfo.DeserializeLengthDelimited(stream, instance.di);
						continue;
				}
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
		}

		public static GC_UPDATE_BOMB_STATE DeserializeLengthDelimited(Stream stream, GC_UPDATE_BOMB_STATE instance)
		{
			// The varint prefix counts bytes after itself. With prefix 0x0A read at position 0,
			// the body ends at position 11.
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
						instance.op = (DisposeOp)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bombindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.di == null)
							instance.di = _BombDisposalInfo.DeserializeLengthDelimited(stream);
						else
							_BombDisposalInfo.DeserializeLengthDelimited(stream, instance.di);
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

		public static GC_UPDATE_BOMB_STATE DeserializeLength(Stream stream, int length, GC_UPDATE_BOMB_STATE instance)
		{
			// No prefix is read here; the caller supplies the body length directly.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.op = (DisposeOp)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bombindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.di == null)
							instance.di = _BombDisposalInfo.DeserializeLengthDelimited(stream);
						else
							_BombDisposalInfo.DeserializeLengthDelimited(stream, instance.di);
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
		
		/// <summary>
		/// op and bombindex are written unconditionally. An instance never given them still emits
		/// 0x08 0x00 0x10 0x00 for their default zero values.
		/// </summary>
		public static void Serialize(Stream stream, GC_UPDATE_BOMB_STATE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.op);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.bombindex);
			// The null check comes after op and bombindex are already written, so when it throws
			// the target stream holds a partial message. SerializeToBytes lets the exception
			// propagate and returns no array.
			if (instance.di == null)
				throw new ArgumentNullException("di", "Required by proto specification.");
			stream.WriteByte(26);
			using (var ms = new MemoryStream())
			{
				_BombDisposalInfo.Serialize(ms, instance.di);
				// Only the first ms.Length bytes of the internal buffer hold data, so that count
				// serves as both the prefix and the write size.
				var buffer = ms.GetBuffer();
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, (int)length);
			}
		}

		public static byte[] SerializeToBytes(GC_UPDATE_BOMB_STATE instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_UPDATE_BOMB_STATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Encodes to an array first so that the total length can precede the body as a varint.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_BOMB_STATE instance)
		{
			var data = GC_UPDATE_BOMB_STATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_op
		{
			get{ return this.m_isHave_op;}
		}
		public DisposeOp op
		{
			get{ return m_op;}
			set{ m_op = value; m_isHave_op = true;}
		}

		public bool has_bombindex
		{
			get{ return this.m_isHave_bombindex;}
		}
		public int bombindex
		{
			get{ return m_bombindex;}
			set{ m_bombindex = value; m_isHave_bombindex = true;}
		}

		public bool has_di
		{
			get{ return this.m_isHave_di;}
		}
		public _BombDisposalInfo di
		{
			get{ return m_di;}
			set{ m_di = value; m_isHave_di = true;}
		}
	}
	
}
