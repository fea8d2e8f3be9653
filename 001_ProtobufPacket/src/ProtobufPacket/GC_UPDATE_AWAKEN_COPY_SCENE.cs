/*
 * Decodes and encodes an update message whose only field is a repeated list of progress entries,
 * each a small nested message holding an Id and a maxLevel. The outer class reads tag 10, field 1
 * with the length-delimited wire type. For each occurrence it calls the entry's
 * DeserializeLengthDelimited, which reads the length varint and then runs the bounded
 * DeserializeLength. Encoding mirrors this: each entry is serialized into a temporary MemoryStream
 * to learn its size before the tag, size and bytes are written. Both classes keep has_ flags set
 * by their setters, and unknown keys are skipped through ReadKey/SkipKey.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	[Serializable]
	public class _AwakenCopySceneProgress
	{
		/// <summary>
		/// The setters set these presence flags, and Serialize reads them to decide which fields to
		/// write.
		/// </summary>
		private bool m_isHave_Id;

		private int m_Id;

		private bool m_isHave_maxLevel;

		private int m_maxLevel;

		#region Getter / Setter

		public bool has_Id
		{
			get { return m_isHave_Id; }
		}

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value;m_isHave_Id = true; }
		}

		public bool has_maxLevel
		{
			get { return m_isHave_maxLevel; }
		}

		public int maxLevel
		{
			get { return m_maxLevel; }
			set { m_maxLevel = value;m_isHave_maxLevel = true; }
		}
		#endregion

		public static _AwakenCopySceneProgress Deserialize(Stream stream)
		{
			_AwakenCopySceneProgress instance = new _AwakenCopySceneProgress();
			_AwakenCopySceneProgress.Deserialize(stream, instance);
			return instance;
		}

		public static _AwakenCopySceneProgress DeserializeLengthDelimited(Stream stream)
		{
			_AwakenCopySceneProgress instance = new _AwakenCopySceneProgress();
			_AwakenCopySceneProgress.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _AwakenCopySceneProgress DeserializeLength(Stream stream, int length)
		{
			_AwakenCopySceneProgress instance = new _AwakenCopySceneProgress();
			_AwakenCopySceneProgress.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _AwakenCopySceneProgress Deserialize(Byte[] buffer)
		{
			_AwakenCopySceneProgress instance = new _AwakenCopySceneProgress();
			using (var ms = new MemoryStream(buffer))
				_AwakenCopySceneProgress.Deserialize(ms, instance);
			return instance;
		}

		public static _AwakenCopySceneProgress Deserialize(Byte[] buffer, _AwakenCopySceneProgress instance)
		{
			using (var ms = new MemoryStream(buffer))
				_AwakenCopySceneProgress.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// maxLevel is reset to 0 through its setter before reading, so has_maxLevel becomes true
		/// even when field 2 is absent, and Serialize will then write it as 10 00. Id is not reset
		/// and keeps any earlier value and flag.
		/// </summary>
		public static _AwakenCopySceneProgress Deserialize(Stream stream, _AwakenCopySceneProgress instance)
		{
			instance.maxLevel = (int)0;
			while (true)
			{
				int num1 = stream.ReadByte();
				if (num1 == -1)
					break;
				switch (num1)
				{
					// Tag 8 is field 1 (Id) as a varint and tag 16 is field 2 (maxLevel). The
					// continue returns to the while loop and skips the generic key path.
					case 8:
					{
						// Only the low 32 bits of the 64-bit varint are kept.
						instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 16:
					{
						instance.maxLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static _AwakenCopySceneProgress DeserializeLengthDelimited(Stream stream, _AwakenCopySceneProgress instance)
		{
			// DeserializeLength repeats this reset, so the effect is the same as doing it once.
			instance.maxLevel = (int)0;
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return _AwakenCopySceneProgress.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Reads fields until Position reaches the start position plus length. This is the path
		/// each nested entry takes, so an entry stops at its declared size instead of reading to
		/// the end of the stream.
		/// </summary>
		public static _AwakenCopySceneProgress DeserializeLength(Stream stream, int length, _AwakenCopySceneProgress instance)
		{
			instance.maxLevel = (int)0;
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position < endPosition)
				{
					int num1 = stream.ReadByte();
					if (num1 == -1)
						throw new System.IO.EndOfStreamException();

					switch (num1)
					{
						case 8:
						{
							instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}

						case 16:
						{
							instance.maxLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}

					}
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
				// A field that overran the entry's declared length ends past endPosition and
				// throws.
				if (stream.Position == endPosition)
					break;
				
				throw new System.InvalidOperationException("Read past max limit");
			}
			
			return instance;
		}
				
		/// <summary>
		/// Writes only flagged fields; for example, Id 3 and maxLevel 20 encode as 08 03 10 14,
		/// four bytes.
		/// </summary>
		public static void Serialize(Stream stream, _AwakenCopySceneProgress instance)
		{
			if (instance.has_Id == true)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
			if (instance.has_maxLevel == true)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
			}
		}

		public static byte[] SerializeToBytes(_AwakenCopySceneProgress instance)
		{
			using (var ms = new MemoryStream())
			{
				_AwakenCopySceneProgress.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _AwakenCopySceneProgress instance)
		{
			byte[] data = _AwakenCopySceneProgress.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	[Serializable]
	public class GC_UPDATE_AWAKEN_COPY_SCENE
	{
		private bool m_isHave_progress;

		/// <summary>
		/// Starts non-null, so a freshly built message already has an empty list, while
		/// has_progress stays false until the setter is used.
		/// </summary>
		private List<_AwakenCopySceneProgress> m_progress=new List<_AwakenCopySceneProgress>();

		#region Getter / Setter

		public bool has_progress
		{
			get { return m_isHave_progress; }
		}

		public List<_AwakenCopySceneProgress> progress
		{
			get { return m_progress; }
			set { m_progress = value;m_isHave_progress = true; }
		}
		#endregion

		public static GC_UPDATE_AWAKEN_COPY_SCENE Deserialize(Stream stream)
		{
			GC_UPDATE_AWAKEN_COPY_SCENE instance = new GC_UPDATE_AWAKEN_COPY_SCENE();
			GC_UPDATE_AWAKEN_COPY_SCENE.Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_AWAKEN_COPY_SCENE DeserializeLengthDelimited(Stream stream)
		{
			GC_UPDATE_AWAKEN_COPY_SCENE instance = new GC_UPDATE_AWAKEN_COPY_SCENE();
			GC_UPDATE_AWAKEN_COPY_SCENE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_UPDATE_AWAKEN_COPY_SCENE DeserializeLength(Stream stream, int length)
		{
			GC_UPDATE_AWAKEN_COPY_SCENE instance = new GC_UPDATE_AWAKEN_COPY_SCENE();
			GC_UPDATE_AWAKEN_COPY_SCENE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_UPDATE_AWAKEN_COPY_SCENE Deserialize(Byte[] buffer)
		{
			GC_UPDATE_AWAKEN_COPY_SCENE instance = new GC_UPDATE_AWAKEN_COPY_SCENE();
			using (var ms = new MemoryStream(buffer))
				GC_UPDATE_AWAKEN_COPY_SCENE.Deserialize(ms, instance);
			return instance;
		}

		public static GC_UPDATE_AWAKEN_COPY_SCENE Deserialize(Byte[] buffer, GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_UPDATE_AWAKEN_COPY_SCENE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends each decoded entry to the existing list, so decoding into a reused instance adds
		/// entries rather than replacing them. The null check matters only if progress was set to
		/// null, and replacing the list this way also sets has_progress.
		/// </summary>
		public static GC_UPDATE_AWAKEN_COPY_SCENE Deserialize(Stream stream, GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			if(instance.progress == null)
				instance.progress = new List<_AwakenCopySceneProgress>();
			while (true)
			{
				int num1 = stream.ReadByte();
				if (num1 == -1)
					break;
				switch (num1)
				{
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2). The entry's own length
					// prefix follows, and its reader stops at that length, so the outer loop
					// resumes on the next key.
					case 10:
					{
						instance.progress.Add(_AwakenCopySceneProgress.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static GC_UPDATE_AWAKEN_COPY_SCENE DeserializeLengthDelimited(Stream stream, GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			if(instance.progress == null)
				instance.progress = new List<_AwakenCopySceneProgress>();
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return GC_UPDATE_AWAKEN_COPY_SCENE.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Checks for null as Deserialize does, then bounds the whole outer message to length
		/// bytes. Each nested entry is in turn bounded inside that range.
		/// </summary>
		public static GC_UPDATE_AWAKEN_COPY_SCENE DeserializeLength(Stream stream, int length, GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			if(instance.progress == null)
				instance.progress = new List<_AwakenCopySceneProgress>();
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position < endPosition)
				{
					int num1 = stream.ReadByte();
					if (num1 == -1)
						throw new System.IO.EndOfStreamException();

					switch (num1)
					{
						case 10:
						{
							instance.progress.Add(_AwakenCopySceneProgress.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
				if (stream.Position == endPosition)
					break;
				
				throw new System.InvalidOperationException("Read past max limit");
			}
			
			return instance;
		}
				
		/// <summary>
		/// Ignores has_progress and writes one tag-10 record per entry, so an empty or null list
		/// produces no bytes. For example, one entry with Id 3 and maxLevel 20 gives 0A 04 08 03 10
		/// 14.
		/// </summary>
		public static void Serialize(Stream stream, GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			if(instance.progress != null)
			{
				foreach(_AwakenCopySceneProgress item in instance.progress)
				{
					stream.WriteByte(10);
					// A fresh MemoryStream per entry gives the exact body size needed for the
					// length prefix written before it.
					using (var ms = new MemoryStream())
					{
						_AwakenCopySceneProgress.Serialize(ms, item);
						uint size = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
						// GetBuffer returns the internal array, which can be longer than the data,
						// so only the first size bytes are copied to the output.
						stream.Write(ms.GetBuffer(), 0, (int)size);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_UPDATE_AWAKEN_COPY_SCENE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Buffers the whole message first so its total length can be written as the prefix. The
		/// single-entry example on Serialize becomes 06 0A 04 08 03 10 14.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_AWAKEN_COPY_SCENE instance)
		{
			byte[] data = GC_UPDATE_AWAKEN_COPY_SCENE.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
