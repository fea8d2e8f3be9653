/*
 * Encodes a record with two optional integers, augurid and drawCount, and a repeated nested
 * message, raredata, whose items each hold two optional integers, rare and count. The outer and
 * nested classes share the same static API. The outer decoder hands each field-3 payload to
 * _DBRareData.DeserializeLengthDelimited, which consumes the length prefix that the outer
 * Serialize writes in front of each item. The list behaves differently from the scalar fields:
 * decoding appends to it without touching its presence flag, and encoding writes every item in it
 * regardless of that flag.
 */
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class _DBAugurDrawCard {
		
		
		private bool m_isHave_augurid;
		private int m_augurid;
		private bool m_isHave_drawCount;
		private int m_drawCount;
		private bool m_isHave_raredata;
		/// <summary>
		/// The list is created with the object, so a fresh instance serializes zero items and
		/// decoding always has a list to append to. Even so, has_raredata starts false.
		/// </summary>
		private List<_DBAugurDrawCard._DBRareData> m_raredata = new List<_DBAugurDrawCard._DBRareData>();
		public _DBAugurDrawCard() {
		}
		public static _DBAugurDrawCard Deserialize(System.IO.Stream stream) {
			_DBAugurDrawCard instance = new _DBAugurDrawCard();
			_DBAugurDrawCard.Deserialize(stream, instance);
			return instance;
		}
		public static _DBAugurDrawCard DeserializeLengthDelimited(System.IO.Stream stream) {
			_DBAugurDrawCard instance = new _DBAugurDrawCard();
			_DBAugurDrawCard.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DBAugurDrawCard DeserializeLength(System.IO.Stream stream, int length) {
			_DBAugurDrawCard instance = new _DBAugurDrawCard();
			_DBAugurDrawCard.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _DBAugurDrawCard Deserialize(byte[] buffer) {
			_DBAugurDrawCard instance = new _DBAugurDrawCard();
			using (var ms = new System.IO.MemoryStream(buffer))
				_DBAugurDrawCard.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decoding into an existing instance appends to raredata instead of replacing it. Items
		/// from earlier input stay at the front of the list, while augurid and drawCount are
		/// overwritten only if present.
		/// </summary>
		public static _DBAugurDrawCard Deserialize(byte[] buffer, _DBAugurDrawCard instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				_DBAugurDrawCard.Deserialize(ms, instance);
			return instance;
		}
		public static _DBAugurDrawCard Deserialize(System.IO.Stream stream, _DBAugurDrawCard instance) {
			// Guards against a caller having set raredata to null. Recreating the list goes
			// through the setter, which also makes has_raredata true.
			if(instance.raredata == null)
				instance.raredata = new List<_DBAugurDrawCard._DBRareData>();
			while (true)
			{
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						return instance;
					case 8:
						instance.augurid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.drawCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 26 is field 3 with wire type 2 (length-delimited), since (3<<3)|2 = 26.
					case 26:
						// Each occurrence of field 3 adds one item, in stream order. The nested
						// reader stops at the limit taken from its own prefix, leaving the stream
						// at the next outer key.
						instance.raredata.Add(_DBAugurDrawCard._DBRareData.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static _DBAugurDrawCard DeserializeLengthDelimited(System.IO.Stream stream, _DBAugurDrawCard instance) {
			if(instance.raredata == null)
				instance.raredata = new List<_DBAugurDrawCard._DBRareData>();
			// Nested items are decoded inside this outer limit as well. An item whose prefix
			// points past the outer limit is noticed only after it returns, as a read past the
			// limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.augurid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.drawCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.raredata.Add(_DBAugurDrawCard._DBRareData.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static _DBAugurDrawCard DeserializeLength(System.IO.Stream stream, int length, _DBAugurDrawCard instance) {
			if(instance.raredata == null)
				instance.raredata = new List<_DBAugurDrawCard._DBRareData>();
			// Same loop as above, but bounded by the caller's length instead of a prefix read from
			// the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.augurid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.drawCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.raredata.Add(_DBAugurDrawCard._DBRareData.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static void Serialize(System.IO.Stream stream, _DBAugurDrawCard instance) {
			if (instance.has_augurid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.augurid);
			}
			if (instance.has_drawCount)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.drawCount);
			}
			// Only a null list skips this loop. has_raredata is not consulted, so items added
			// through the getter's list are written too.
			if (instance.raredata != null)
			    foreach (_DBAugurDrawCard._DBRareData ins in instance.raredata) {
				// Each item is written as tag 26, then a varint byte count, then the item body.
				// For rare=3 and count=2 the body is 08 03 10 02, so the item goes out as 1A 04 08
				// 03 10 02.
				stream.WriteByte(26);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBAugurDrawCard._DBRareData.Serialize(ms, ins);
					// ms.Length gives the number of bytes actually written. The array returned by
					// GetBuffer can be longer than that, so only _size bytes are copied from it.
					uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
					stream.Write(ms.GetBuffer(), 0, (int)_size);
				}
			}
		}
	
		public static byte[] SerializeToBytes(_DBAugurDrawCard instance) {
			using (var ms = new System.IO.MemoryStream())
			{
				_DBAugurDrawCard.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, _DBAugurDrawCard instance) {
			// Unlike the per-item writing above, this path copies the body through ToArray before
			// writing the prefix. The resulting layout is the same.
			byte[] data = _DBAugurDrawCard.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_augurid {
			get {
				return m_isHave_augurid;
			}
		}
		public int augurid
		{
			get {
				return m_augurid;
			}
			set {
				m_augurid = value;
				m_isHave_augurid = true;
			}
		}
		public bool has_drawCount {
			get {
				return m_isHave_drawCount;
			}
		}
		public int drawCount
		{
			get {
				return m_drawCount;
			}
			set {
				m_drawCount = value;
				m_isHave_drawCount = true;
			}
		}
		/// <summary>
		/// True only after the raredata setter runs, including the null guard in the Deserialize
		/// methods. Calling Add on the list leaves it false.
		/// </summary>
		public bool has_raredata {
			get {
				return m_isHave_raredata;
			}
		}
		public List<_DBAugurDrawCard._DBRareData> raredata
		{
			get {
				return m_raredata;
			}
			set {
				m_raredata = value;
				m_isHave_raredata = true;
			}
		}
		/// <summary>
		/// One entry of the repeated field 3, holding rare as field 1 and count as field 2, both
		/// varints.
		/// </summary>
		[global::System.Serializable]
		public class _DBRareData {
			
			
			private bool m_isHave_rare;
			private int m_rare;
			private bool m_isHave_count;
			private int m_count;
			public _DBRareData() {
			}
			public static _DBAugurDrawCard._DBRareData Deserialize(System.IO.Stream stream) {
				_DBAugurDrawCard._DBRareData instance = new _DBAugurDrawCard._DBRareData();
				_DBAugurDrawCard._DBRareData.Deserialize(stream, instance);
				return instance;
			}
			public static _DBAugurDrawCard._DBRareData DeserializeLengthDelimited(System.IO.Stream stream) {
				_DBAugurDrawCard._DBRareData instance = new _DBAugurDrawCard._DBRareData();
				_DBAugurDrawCard._DBRareData.DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			public static _DBAugurDrawCard._DBRareData DeserializeLength(System.IO.Stream stream, int length) {
				_DBAugurDrawCard._DBRareData instance = new _DBAugurDrawCard._DBRareData();
				_DBAugurDrawCard._DBRareData.DeserializeLength(stream, length, instance);
				return instance;
			}
			public static _DBAugurDrawCard._DBRareData Deserialize(byte[] buffer) {
				_DBAugurDrawCard._DBRareData instance = new _DBAugurDrawCard._DBRareData();
				using (var ms = new System.IO.MemoryStream(buffer))
					_DBAugurDrawCard._DBRareData.Deserialize(ms, instance);
				return instance;
			}
			public static _DBAugurDrawCard._DBRareData Deserialize(byte[] buffer, _DBAugurDrawCard._DBRareData instance) {
				using (var ms = new System.IO.MemoryStream(buffer))
					_DBAugurDrawCard._DBRareData.Deserialize(ms, instance);
				return instance;
			}
			/// <summary>
			/// The outer decoder does not use this overload for items. It would read to the end of
			/// the whole stream, so the outer reader calls DeserializeLengthDelimited instead.
			/// </summary>
			public static _DBAugurDrawCard._DBRareData Deserialize(System.IO.Stream stream, _DBAugurDrawCard._DBRareData instance) {
				while (true)
				{
					int n = stream.ReadByte();
					switch (n)
					{
						case -1:
							return instance;
						case 8:
							instance.rare = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.count = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					}
					var key = ProtocolParser.ReadKey((byte)n, stream);
					switch (key.Field)
					{
						case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			public static _DBAugurDrawCard._DBRareData DeserializeLengthDelimited(System.IO.Stream stream, _DBAugurDrawCard._DBRareData instance) {
				// The prefix read here is the byte count that the outer Serialize writes after tag
				// 26.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							return instance;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int n = stream.ReadByte();
					switch (n)
					{
						case -1:
							throw new System.IO.EndOfStreamException();
						case 8:
							// Both rare and count are read as 64-bit varints and cast to int,
							// keeping the low 32 bits.
							instance.rare = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.count = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					}
					var key = ProtocolParser.ReadKey((byte)n, stream);
					switch (key.Field)
					{
						case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			public static _DBAugurDrawCard._DBRareData DeserializeLength(System.IO.Stream stream, int length, _DBAugurDrawCard._DBRareData instance) {
				// The limit is the current position plus the given length, with no prefix
				// consumed.
				long limit = stream.Position + length;
				while (true)
				{
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							return instance;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int n = stream.ReadByte();
					switch (n)
					{
						case -1:
							throw new System.IO.EndOfStreamException();
						case 8:
							instance.rare = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.count = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					}
					var key = ProtocolParser.ReadKey((byte)n, stream);
					switch (key.Field)
					{
						case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			public static void Serialize(System.IO.Stream stream, _DBAugurDrawCard._DBRareData instance) {
				// Presence flags decide what is written. An item with neither setter called
				// serializes to zero bytes and appears in the outer message as 1A 00.
				if (instance.has_rare)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.rare);
				}
				if (instance.has_count)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
				}
			}
		
			public static byte[] SerializeToBytes(_DBAugurDrawCard._DBRareData instance) {
				using (var ms = new System.IO.MemoryStream())
				{
					_DBAugurDrawCard._DBRareData.Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			/// <summary>
			/// The outer Serialize does not call this for items, but it produces the same
			/// prefix-then-body layout that DeserializeLengthDelimited expects.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, _DBAugurDrawCard._DBRareData instance) {
				byte[] data = _DBAugurDrawCard._DBRareData.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
			public bool has_rare {
				get {
					return m_isHave_rare;
				}
			}
			public int rare
			{
				get {
					return m_rare;
				}
				set {
					m_rare = value;
					m_isHave_rare = true;
				}
			}
			public bool has_count {
				get {
					return m_isHave_count;
				}
			}
			public int count
			{
				get {
					return m_count;
				}
				set {
					m_count = value;
					m_isHave_count = true;
				}
			}
		}
	}
	
}
