/*
 * Encodes and decodes four message classes in the protocol buffers wire format, using the
 * SilentOrbit ProtocolBuffers helpers. Each class has the same static entry points: readers that
 * stop at end of input, readers that stop at a byte limit, and writers that emit fields in
 * field-number order. Nested messages are read through the child's DeserializeLengthDelimited.
 * They are written by serializing the child into a scratch MemoryStream and then writing a varint
 * length before its bytes, so _DBCosplyData drives _DBCosply as the two GC_ classes drive
 * _CommonCopySceneData. Every property setter also raises a has_ flag, which the writers check for
 * scalar fields but not for lists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Carries one repeated embedded message, field 1, whose elements are _CommonCopySceneData. On
	/// the wire each element is key byte 10, then a varint length, then the element's bytes.
	/// </summary>
	[System.Serializable]
	public class GC_SYNC_COMMON_COPY_SCENE
	{
		/// <summary>
		/// Only the copySceneDataList setter raises this flag. The list field's initializer does
		/// not, so a fresh or freshly decoded instance reports false unless the list was assigned.
		/// </summary>
		private bool m_isHave_copySceneDataList;
		private List<_CommonCopySceneData> _copySceneDataList = new List<_CommonCopySceneData>();

		public GC_SYNC_COMMON_COPY_SCENE()
		{
		}

		/// <summary>
		/// Reads until the stream reports end of input, so the stream must hold this message and
		/// nothing after it. A new instance is filled and returned.
		/// </summary>
		public static GC_SYNC_COMMON_COPY_SCENE Deserialize(Stream stream)
		{
			GC_SYNC_COMMON_COPY_SCENE instance = new GC_SYNC_COMMON_COPY_SCENE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix first, as written by SerializeLengthDelimited, and stops
		/// at the end of that body, leaving any later bytes unread.
		/// </summary>
		public static GC_SYNC_COMMON_COPY_SCENE DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_COMMON_COPY_SCENE instance = new GC_SYNC_COMMON_COPY_SCENE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Decodes exactly length bytes from the current position, for callers that already know
		/// the body size and have no prefix in the stream.
		/// </summary>
		public static GC_SYNC_COMMON_COPY_SCENE DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_COMMON_COPY_SCENE instance = new GC_SYNC_COMMON_COPY_SCENE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream, so the whole array is treated as one message body. An
		/// empty array yields an instance with an empty list.
		/// </summary>
		public static GC_SYNC_COMMON_COPY_SCENE Deserialize(byte[] buffer)
		{
			GC_SYNC_COMMON_COPY_SCENE instance = new GC_SYNC_COMMON_COPY_SCENE();
			using (var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the caller's instance: elements already in the list are kept and new ones
		/// are appended, so reusing an instance across calls accumulates elements.
		/// </summary>
		public static GC_SYNC_COMMON_COPY_SCENE Deserialize(byte[] buffer, GC_SYNC_COMMON_COPY_SCENE instance)
		{
			using (var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Core end-of-input reader. A null list is replaced first so the Add below cannot fail,
		/// and that replacement goes through the setter and raises has_copySceneDataList.
		/// </summary>
		public static GC_SYNC_COMMON_COPY_SCENE Deserialize(Stream stream, GC_SYNC_COMMON_COPY_SCENE instance)
		{
			if (instance.copySceneDataList == null)
				instance.copySceneDataList = new List<_CommonCopySceneData>();
			while(true)
			{
				// Single-byte keys are matched directly. 10 is field 1 with wire type 2 (1 << 3 |
				// 2), the only field this message knows.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 10:
						instance.copySceneDataList.Add(_CommonCopySceneData.DeserializeLengthDelimited(stream));
						continue;


					default:
						// Any other first byte goes to ReadKey, which reads further key bytes for
						// larger field numbers and splits the field number from the wire type. An
						// unknown field, or field 1 under another wire type, is skipped by its
						// wire type, so messages carrying extra fields still decode.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is not valid in the wire format, so it is treated as
							// a corrupt stream rather than skipped.
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static GC_SYNC_COMMON_COPY_SCENE DeserializeLengthDelimited(Stream stream, GC_SYNC_COMMON_COPY_SCENE instance)
		{
			if (instance.copySceneDataList == null)
				instance.copySceneDataList = new List<_CommonCopySceneData>();
			// The prefix is read before the limit is fixed, so the limit is measured from the
			// first body byte. Example: at position 100 with a one-byte prefix holding 5, Position
			// becomes 101 and limit 106. The stream must support reading Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message. Going past it means a nested read
				// or skip crossed the boundary, and that is reported as an error instead of
				// consuming the next message.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				// Unlike the end-of-input reader, running out of bytes before the limit is an
				// error here, because the prefix promised more data.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						instance.copySceneDataList.Add(_CommonCopySceneData.DeserializeLengthDelimited(stream));
						continue;


					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static GC_SYNC_COMMON_COPY_SCENE DeserializeLength(Stream stream, int length, GC_SYNC_COMMON_COPY_SCENE instance)
		{
			if (instance.copySceneDataList == null)
				instance.copySceneDataList = new List<_CommonCopySceneData>();
			// Same limit logic as the prefixed reader, but the caller supplies the length. A
			// length of 0 returns at once without reading.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						instance.copySceneDataList.Add(_CommonCopySceneData.DeserializeLengthDelimited(stream));
						continue;


					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		/// <summary>
		/// A null or empty list writes nothing, so an empty message encodes to zero bytes. Elements
		/// are written in list order, each as key 10, a varint size, then the body.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_COMMON_COPY_SCENE instance)
		{
			if (instance.copySceneDataList != null)
			{
				foreach (_CommonCopySceneData elem in instance.copySceneDataList)
				{
					stream.WriteByte(10);
					// The child is serialized into a scratch stream first because its size has to
					// be written before its bytes.
					using (var ms = new MemoryStream())
					{
						_CommonCopySceneData.Serialize(ms, elem);
						uint ms_Length = (uint)ms.Length; 
						ProtocolParser.WriteUInt32(stream, ms_Length);
						// GetBuffer returns the scratch stream's internal array, which can be
						// longer than the data, so only ms_Length bytes are copied out.
						stream.Write(ms.GetBuffer(), 0, (int) ms_Length);
					}
				}
			}
		}

		/// <summary>
		/// ToArray copies exactly the written bytes. The result has no length prefix and is what
		/// Deserialize(byte[]) reads back.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_COMMON_COPY_SCENE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Counterpart of DeserializeLengthDelimited: a varint byte count followed by the body, so
		/// several messages can share one stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_COMMON_COPY_SCENE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		///<summary>
		///副本信息列表
		///</summary>
		public bool has_copySceneDataList
		{
			get{ return m_isHave_copySceneDataList;}
		}
		/// <summary>
		/// Replacing the list through this setter raises the has_ flag, but adding to the existing
		/// list does not. Serialize ignores the flag and writes whatever elements are present.
		/// </summary>
		public List<_CommonCopySceneData> copySceneDataList
		{
			get { return _copySceneDataList; }
			set { _copySceneDataList = value; m_isHave_copySceneDataList = true;}
		}
	} // end class GC_SYNC_COMMON_COPY_SCENE
	/// <summary>
	/// Holds one optional embedded _CommonCopySceneData under field 1, key byte 10.
	/// </summary>
	[global::System.Serializable]
	public class GC_UPDATE_COMMON_COPY_SCENE
	{
		/// <summary>
		/// Raised by the copySceneData setter, including when a decode first creates the child. A
		/// merge into an existing child leaves the flag unchanged.
		/// </summary>
		private bool m_isHave_copySceneData;
		private _CommonCopySceneData _copySceneData;

		public GC_UPDATE_COMMON_COPY_SCENE()
		{
		}

		public static GC_UPDATE_COMMON_COPY_SCENE Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_COMMON_COPY_SCENE instance = new GC_UPDATE_COMMON_COPY_SCENE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_COMMON_COPY_SCENE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_COMMON_COPY_SCENE instance = new GC_UPDATE_COMMON_COPY_SCENE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_UPDATE_COMMON_COPY_SCENE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_COMMON_COPY_SCENE instance = new GC_UPDATE_COMMON_COPY_SCENE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_UPDATE_COMMON_COPY_SCENE Deserialize(byte[] buffer)
		{
			GC_UPDATE_COMMON_COPY_SCENE instance = new GC_UPDATE_COMMON_COPY_SCENE();
			using (var stream = new global::System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_COMMON_COPY_SCENE Deserialize(byte[] buffer, GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			using (var stream = new global::System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Like the list reader above but for a single child. Nothing is pre-allocated, so
		/// copySceneData stays null when field 1 never appears.
		/// </summary>
		public static GC_UPDATE_COMMON_COPY_SCENE Deserialize(global::System.IO.Stream stream, GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 10:
					{
						// If field 1 occurs more than once, or the instance already has a child,
						// later occurrences are decoded into that same child object, merging
						// fields rather than replacing the object.
						if (instance.copySceneData == null)
						{
							instance.copySceneData = _CommonCopySceneData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CommonCopySceneData.DeserializeLengthDelimited(stream, instance.copySceneData);
						}
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static GC_UPDATE_COMMON_COPY_SCENE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			// The limit is counted from the first byte after the varint prefix. Repeated field 1
			// occurrences are merged here just as in the end-of-input reader.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
					{
						if (instance.copySceneData == null)
						{
							instance.copySceneData = _CommonCopySceneData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CommonCopySceneData.DeserializeLengthDelimited(stream, instance.copySceneData);
						}
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static GC_UPDATE_COMMON_COPY_SCENE DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			// Reading stops at exactly Position + length, using the caller-given length, and
			// throws if a nested read runs past that point.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
					{
						if (instance.copySceneData == null)
						{
							instance.copySceneData = _CommonCopySceneData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CommonCopySceneData.DeserializeLengthDelimited(stream, instance.copySceneData);
						}
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		/// <summary>
		/// Only the null check decides whether the child is written; has_copySceneData plays no
		/// part. A non-null child is written whether or not the flag is set.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			if (instance.copySceneData != null)
			{
				stream.WriteByte(10);
				using (var ms = new global::System.IO.MemoryStream())
				{
					_CommonCopySceneData.Serialize(ms, instance.copySceneData);
					uint ms_Length = (uint)ms.Length; 
					ProtocolParser.WriteUInt32(stream, ms_Length);
					stream.Write(ms.GetBuffer(), 0, (int) ms_Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_COMMON_COPY_SCENE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		///<summary>
		///副本信息
		///</summary>
		public bool has_copySceneData
		{
			get{ return m_isHave_copySceneData;}
		}
		/// <summary>
		/// Assigning null still raises has_copySceneData, while Serialize looks only at whether the
		/// child is null.
		/// </summary>
		public _CommonCopySceneData copySceneData
		{
			get { return _copySceneData; }
			set { _copySceneData = value; m_isHave_copySceneData = true;}
		}
	} // end class GC_UPDATE_COMMON_COPY_SCENE
	/// <summary>
	/// Two fields, each integer written as an unsigned 64-bit varint: CardId (field 1, key 8) and
	/// the repeated CardSkinIds (field 2, key 16).
	/// </summary>
	[global::System.Serializable]
	public class _DBCosply
	{
		private bool m_isHave_CardId;
		private int _CardId;
		private bool m_isHave_CardSkinIds;
		private List<int> _CardSkinIds = new List<int>();

		public _DBCosply()
		{
		}

		public static _DBCosply Deserialize(global::System.IO.Stream stream)
		{
			_DBCosply instance = new _DBCosply();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBCosply DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBCosply instance = new _DBCosply();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBCosply DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBCosply instance = new _DBCosply();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBCosply Deserialize(byte[] buffer)
		{
			_DBCosply instance = new _DBCosply();
			using (var stream = new global::System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static _DBCosply Deserialize(byte[] buffer, _DBCosply instance)
		{
			using (var stream = new global::System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// A null skin list is replaced before the loop, but an existing list is not cleared.
		/// Decoding into a reused instance therefore appends to earlier ids, while CardId takes the
		/// last value read.
		/// </summary>
		public static _DBCosply Deserialize(global::System.IO.Stream stream, _DBCosply instance)
		{
			if (instance.CardSkinIds == null)
				instance.CardSkinIds = new List<int>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 8:
					{
						// The varint is read as ulong and truncated to int in the default
						// unchecked context. -1, written as 0xFFFFFFFFFFFFFFFF, comes back as -1,
						// while a wire value of 4294967297 (2^32 + 1) comes back as 1.
						instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						// Each key 16 adds one id, one value per key. A packed run under key byte
						// 18 (field 2, wire type 2) does not match here and is skipped by the
						// default branch.
						instance.CardSkinIds.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static _DBCosply DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCosply instance)
		{
			if (instance.CardSkinIds == null)
				instance.CardSkinIds = new List<int>();
			// Same prefix-relative limit as the other length-delimited readers. _DBCosplyData uses
			// this entry for each element of Roles.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
					{
						instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						instance.CardSkinIds.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static _DBCosply DeserializeLength(global::System.IO.Stream stream, int length, _DBCosply instance)
		{
			if (instance.CardSkinIds == null)
				instance.CardSkinIds = new List<int>();
			// Uses the caller-supplied body size. The list is prepared first, so a zero length
			// still leaves CardSkinIds non-null.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
					{
						instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						instance.CardSkinIds.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		/// <summary>
		/// CardId is written only when has_CardId is set, so an explicitly assigned 0 is encoded
		/// while an untouched default is not. Negative values are sign-extended to ulong and take
		/// ten varint bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBCosply instance)
		{
			if (instance.has_CardId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
			}
			// Skin ids are written one key per value in list order, with duplicates and order kept
			// as given.
			if (instance.CardSkinIds != null)
			{
				foreach (int elem in instance.CardSkinIds)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}

		public static byte[] SerializeToBytes(_DBCosply instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Produces the framing that DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCosply instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		///<summary>
		///卡牌id
		///</summary>
		public bool has_CardId
		{
			get{ return m_isHave_CardId;}
		}
		public int CardId
		{
			get { return _CardId; }
			set { _CardId = value; m_isHave_CardId = true;}
		}
		///<summary>
		///换色id
		///</summary>
		public bool has_CardSkinIds
		{
			get{ return m_isHave_CardSkinIds;}
		}
		/// <summary>
		/// Assigning a list raises has_CardSkinIds, but Serialize ignores that flag and writes
		/// whatever the list holds.
		/// </summary>
		public List<int> CardSkinIds
		{
			get { return _CardSkinIds; }
			set { _CardSkinIds = value; m_isHave_CardSkinIds = true;}
		}
	} // end class _DBCosply
	/// <summary>
	/// Combines a repeated embedded _DBCosply under field 1 (key 10) with four scalar varint
	/// fields: CardSkinId field 2 (key 16), LastChooseRoleTime field 3 (key 24), LastAwardDay field
	/// 4 (key 32) and ToDayAwardCount field 5 (key 40).
	/// </summary>
	[global::System.Serializable]
	public class _DBCosplyData
	{
		private bool m_isHave_Roles;
		private List<_DBCosply> _Roles = new List<_DBCosply>();
		private bool m_isHave_CardSkinId;
		private int _CardSkinId;
		private bool m_isHave_LastChooseRoleTime;
		private long _LastChooseRoleTime;
		private bool m_isHave_LastAwardDay;
		private int _LastAwardDay;
		private bool m_isHave_ToDayAwardCount;
		private int _ToDayAwardCount;

		public _DBCosplyData()
		{
		}

		public static _DBCosplyData Deserialize(global::System.IO.Stream stream)
		{
			_DBCosplyData instance = new _DBCosplyData();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBCosplyData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBCosplyData instance = new _DBCosplyData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBCosplyData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBCosplyData instance = new _DBCosplyData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBCosplyData Deserialize(byte[] buffer)
		{
			_DBCosplyData instance = new _DBCosplyData();
			using (var stream = new global::System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static _DBCosplyData Deserialize(byte[] buffer, _DBCosplyData instance)
		{
			using (var stream = new global::System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Roles gains one decoded _DBCosply per key 10. Each element is read through its own
		/// length prefix, so its fields cannot run into the ones after it. Scalars take the last
		/// value seen.
		/// </summary>
		public static _DBCosplyData Deserialize(global::System.IO.Stream stream, _DBCosplyData instance)
		{
			if (instance.Roles == null)
				instance.Roles = new List<_DBCosply>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 10:
					{
						instance.Roles.Add(_DBCosply.DeserializeLengthDelimited(stream));
						continue;
					}
				
					case 16:
					{
						instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 24:
					{
						// LastChooseRoleTime keeps all 64 bits, so the ulong-to-long cast
						// round-trips any long, negative values included.
						instance.LastChooseRoleTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 32:
					{
						instance.LastAwardDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 40:
					{
						instance.ToDayAwardCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static _DBCosplyData DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCosplyData instance)
		{
			if (instance.Roles == null)
				instance.Roles = new List<_DBCosply>();
			// This message's limit and the limit inside each nested _DBCosply read are checked
			// separately. A Role whose length reaches past this message's end makes the check at
			// the top of the loop throw on the next pass.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
					{
						instance.Roles.Add(_DBCosply.DeserializeLengthDelimited(stream));
						continue;
					}
				
					case 16:
					{
						instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 24:
					{
						instance.LastChooseRoleTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 32:
					{
						instance.LastAwardDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 40:
					{
						instance.ToDayAwardCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		public static _DBCosplyData DeserializeLength(global::System.IO.Stream stream, int length, _DBCosplyData instance)
		{
			if (instance.Roles == null)
				instance.Roles = new List<_DBCosply>();
			// Same body as the other readers, with the limit set from the caller's length.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
					{
						instance.Roles.Add(_DBCosply.DeserializeLengthDelimited(stream));
						continue;
					}
				
					case 16:
					{
						instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 24:
					{
						instance.LastChooseRoleTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 32:
					{
						instance.LastAwardDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 40:
					{
						instance.ToDayAwardCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: 
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

		/// <summary>
		/// Fields are emitted in field-number order: every Role first, then each scalar whose has_
		/// flag is set. A message with no roles and no flags set encodes to zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBCosplyData instance)
		{
			if (instance.Roles != null)
			{
				foreach (_DBCosply elem in instance.Roles)
				{
					stream.WriteByte(10);
					// A fresh scratch stream per role gives each element its own length prefix.
					using (var ms = new global::System.IO.MemoryStream())
					{
						_DBCosply.Serialize(ms, elem);
						uint ms_Length = (uint)ms.Length; 
						ProtocolParser.WriteUInt32(stream, ms_Length);
						stream.Write(ms.GetBuffer(), 0, (int) ms_Length);
					}
				}
			}
			if (instance.has_CardSkinId)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardSkinId);
			}
			if (instance.has_LastChooseRoleTime)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastChooseRoleTime);
			}
			if (instance.has_LastAwardDay)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastAwardDay);
			}
			// ToDayAwardCount, like the other scalars, is left out unless its setter has been
			// called. Decoding that output with this class then leaves the value at 0 and
			// has_ToDayAwardCount false.
			if (instance.has_ToDayAwardCount)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ToDayAwardCount);
			}
		}

		public static byte[] SerializeToBytes(_DBCosplyData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Varint length then body, matching DeserializeLengthDelimited and the element framing
		/// used for Roles in Serialize.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCosplyData instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		///<summary>
		///角色信息
		///</summary>
		public bool has_Roles
		{
			get{ return m_isHave_Roles;}
		}
		public List<_DBCosply> Roles
		{
			get { return _Roles; }
			set { _Roles = value; m_isHave_Roles = true;}
		}
		///<summary>
		///当前皮肤id
		///</summary>
		public bool has_CardSkinId
		{
			get{ return m_isHave_CardSkinId;}
		}
		public int CardSkinId
		{
			get { return _CardSkinId; }
			set { _CardSkinId = value; m_isHave_CardSkinId = true;}
		}
		///<summary>
		///上次变身时间
		///</summary>
		public bool has_LastChooseRoleTime
		{
			get{ return m_isHave_LastChooseRoleTime;}
		}
		/// <summary>
		/// Stored as a signed 64-bit value but carried on the wire as an unsigned varint, so a
		/// negative time takes ten bytes when written.
		/// </summary>
		public long LastChooseRoleTime
		{
			get { return _LastChooseRoleTime; }
			set { _LastChooseRoleTime = value; m_isHave_LastChooseRoleTime = true;}
		}
		///<summary>
		///上次免费领取的时间
		///</summary>
		public bool has_LastAwardDay
		{
			get{ return m_isHave_LastAwardDay;}
		}
		public int LastAwardDay
		{
			get { return _LastAwardDay; }
			set { _LastAwardDay = value; m_isHave_LastAwardDay = true;}
		}
		///<summary>
		///今天免费领取的次数
		///</summary>
		public bool has_ToDayAwardCount
		{
			get{ return m_isHave_ToDayAwardCount;}
		}
		/// <summary>
		/// Every decode that meets key 40 goes through this setter, so after a decode
		/// has_ToDayAwardCount tells whether the field was present on the wire.
		/// </summary>
		public int ToDayAwardCount
		{
			get { return _ToDayAwardCount; }
			set { _ToDayAwardCount = value; m_isHave_ToDayAwardCount = true;}
		}
	} // end class _DBCosplyData
} // end Namespace
