/*
 * Reads and writes a protocol-buffers message with scalar fields 1–4 and 7, a repeated varint
 * field 5 (HelpList) and a repeated nested field 6 of _YardStealRec (StealList). All Deserialize
 * overloads end in one of three loops: read until end of stream, read until an offset taken from a
 * varint length prefix, or read until a caller-given byte count. Each loop dispatches on the first
 * key byte and skips keys it does not know. Serialize writes the fields in field-number order.
 * Scalars are written only when their has_ flag is set, and lists are written whenever they are
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _YardProd
	{
		/// <summary>
		/// Each m_isHave_ flag is set only by its property setter, so it records that a value was
		/// assigned, even one equal to the default. HelpList and StealList start non-null, so their
		/// flags stay false after reading unless the list had been null.
		/// </summary>
		private bool m_isHave_FinishTime;
		private long m_FinishTime;
		private bool m_isHave_ProdId;
		private int m_ProdId;
		private bool m_isHave_ProdIntimacyValue;
		private int m_ProdIntimacyValue;
		private bool m_isHave_ProdCardCnt;
		private int m_ProdCardCnt;
		private bool m_isHave_HelpList;
		private System.Collections.Generic.List<ulong> m_HelpList = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_StealList;
		private System.Collections.Generic.List<_YardStealRec> m_StealList = new System.Collections.Generic.List<_YardStealRec>();
		private bool m_isHave_ProdSeq;
		private ulong m_ProdSeq;

		public _YardProd()
		{
		}
		
		public static _YardProd Deserialize(Stream stream)
		{
			_YardProd instance = new _YardProd();
			Deserialize(stream, instance);
			return instance;
		}

		public static _YardProd DeserializeLengthDelimited(Stream stream)
		{
			_YardProd instance = new _YardProd();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _YardProd DeserializeLength(Stream stream, int length)
		{
			_YardProd instance = new _YardProd();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _YardProd Deserialize(byte[] buffer)
		{
			_YardProd instance = new _YardProd();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _YardProd Deserialize(byte[] buffer, _YardProd instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The lists are not cleared, so reading into an existing instance appends to any elements
		/// it already holds.
		/// </summary>
		public static _YardProd Deserialize(Stream stream, _YardProd instance)
		{
			if(instance.HelpList == null)
				instance.HelpList = new System.Collections.Generic.List<ulong>();
			if(instance.StealList == null)
				instance.StealList = new System.Collections.Generic.List<_YardStealRec>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// The cases follow the key rule (field << 3) | wire type. Keys 8, 16, 24, 32, 40
				// and 56 are fields 1–5 and 7 with wire type 0 (varint). Key 50 is (6 << 3) | 2,
				// field 6 length-delimited. A later occurrence of a scalar field overwrites the
				// earlier one.
				switch(keyByte)
				{
					case 8:
						instance.FinishTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The int fields are read as 64-bit varints and cut to their low 32 bits.
						// A value written from -1 arrives as 0xFFFFFFFFFFFFFFFF, and the cast
						// turns it back into -1.
						instance.ProdId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ProdIntimacyValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ProdCardCnt = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// Each ulong arrives under its own key 40. A packed run for field 5 would
						// use key 42, which is not a case here, so it is skipped.
						instance.HelpList.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						// The nested reader consumes its own length prefix and leaves the stream
						// at the next key.
						instance.StealList.Add(_YardStealRec.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.ProdSeq = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _YardProd DeserializeLengthDelimited(Stream stream, _YardProd instance)
		{
			if(instance.HelpList == null)
				instance.HelpList = new System.Collections.Generic.List<ulong>();
			if(instance.StealList == null)
				instance.StealList = new System.Collections.Generic.List<_YardStealRec>();
			// The varint prefix counts only the bytes after itself, so the end offset is the
			// position after the prefix plus that count. The stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.FinishTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ProdId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ProdIntimacyValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ProdCardCnt = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HelpList.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.StealList.Add(_YardStealRec.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.ProdSeq = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A nested record or skipped field that runs past the end offset ends the loop with
			// Position beyond length, and that case is thrown here.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _YardProd DeserializeLength(Stream stream, int length, _YardProd instance)
		{
			if(instance.HelpList == null)
				instance.HelpList = new System.Collections.Generic.List<ulong>();
			if(instance.StealList == null)
				instance.StealList = new System.Collections.Generic.List<_YardStealRec>();
			// A negative length gives a limit below Position. The loop then never runs, and the
			// check after it throws InvalidOperationException.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.FinishTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ProdId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ProdIntimacyValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ProdCardCnt = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HelpList.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.StealList.Add(_YardStealRec.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.ProdSeq = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, _YardProd instance)
		{
			// A scalar is written only when its flag is set, so a field that was never assigned is
			// left out even if a reader would treat it as 0.
			if(instance.has_FinishTime)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FinishTime);
			}
			if(instance.has_ProdId)
			{
				stream.WriteByte((byte)16);
				// Casting an int to ulong sign-extends it. A ProdId of -1 becomes
				// 0xFFFFFFFFFFFFFFFF and takes a ten-byte varint, and the reader's (int) cast
				// restores it.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProdId);
			}
			if(instance.has_ProdIntimacyValue)
			{
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProdIntimacyValue);
			}
			if(instance.has_ProdCardCnt)
			{
				stream.WriteByte((byte)32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProdCardCnt);
			}
			// The lists are written whenever they are non-null, whether or not their has_ flag is
			// set. An empty list writes nothing.
			if(instance.HelpList != null)
			{
				foreach(var elem in instance.HelpList)
				{
					stream.WriteByte((byte)40);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.StealList != null)
			{
				foreach(var elem in instance.StealList)
				{
					stream.WriteByte((byte)50);
					// Each record is staged in its own stream so its length can be written before
					// it. Only msLength bytes of GetBuffer are copied, because that buffer can be
					// larger than the data.
					using(var ms = new MemoryStream())
					{
						_YardStealRec.Serialize(ms, elem);
						uint msLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, msLength);
						stream.Write(ms.GetBuffer(), 0, (int)msLength);
					}
				}
			}
			if(instance.has_ProdSeq)
			{
				stream.WriteByte((byte)56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProdSeq);
			}
		}

		public static byte[] SerializeToBytes(_YardProd instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _YardProd instance)
		{
			// The message is built fully in memory first, because the varint length has to come
			// before its bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_FinishTime
		{
			get {
				return m_isHave_FinishTime;}
		}
		public long FinishTime
		{
			get {
				return m_FinishTime;
			}
			set {
				m_FinishTime = value;
				m_isHave_FinishTime = true;
			}
		}
		public bool has_ProdId
		{
			get {
				return m_isHave_ProdId;}
		}
		public int ProdId
		{
			get {
				return m_ProdId;
			}
			set {
				m_ProdId = value;
				m_isHave_ProdId = true;
			}
		}
		public bool has_ProdIntimacyValue
		{
			get {
				return m_isHave_ProdIntimacyValue;}
		}
		public int ProdIntimacyValue
		{
			get {
				return m_ProdIntimacyValue;
			}
			set {
				m_ProdIntimacyValue = value;
				m_isHave_ProdIntimacyValue = true;
			}
		}
		public bool has_ProdCardCnt
		{
			get {
				return m_isHave_ProdCardCnt;}
		}
		public int ProdCardCnt
		{
			get {
				return m_ProdCardCnt;
			}
			set {
				m_ProdCardCnt = value;
				m_isHave_ProdCardCnt = true;
			}
		}
		public bool has_HelpList
		{
			get {
				return m_isHave_HelpList;}
		}
		public System.Collections.Generic.List<ulong> HelpList
		{
			get {
				return m_HelpList;
			}
			set {
				m_HelpList = value;
				m_isHave_HelpList = true;
			}
		}
		public bool has_StealList
		{
			get {
				return m_isHave_StealList;}
		}
		public System.Collections.Generic.List<_YardStealRec> StealList
		{
			get {
				return m_StealList;
			}
			set {
				m_StealList = value;
				m_isHave_StealList = true;
			}
		}
		public bool has_ProdSeq
		{
			get {
				return m_isHave_ProdSeq;}
		}
		public ulong ProdSeq
		{
			get {
				return m_ProdSeq;
			}
			set {
				m_ProdSeq = value;
				m_isHave_ProdSeq = true;
			}
		}
	}
}
