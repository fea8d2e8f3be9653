/*
 * Holds one 32-bit scene number and converts it to and from protocol-buffer bytes through
 * SilentOrbit's ProtocolParser. Each Deserialize overload creates or takes an instance and runs
 * one of three loops. One reads to the end of the stream, one reads a varint length prefix and
 * stops at that boundary, and one stops after a length the caller passes. SerializeLengthDelimited
 * writes the length-prefixed form that DeserializeLengthDelimited reads back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using scg = global::System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;					//<<<<<<< SilentOrbit Addition
using silentorbit = global::SilentOrbit;			//<<<<<<< SilentOrbit Addition
using System.IO;

namespace ProtobufPacket {

  [global::System.Serializable]
	public class CG_CHANGE_SCENE {
		/// <summary>
		/// Set only by the SceneId setter, so it records whether a value was assigned or decoded;
		/// nothing clears it.
		/// </summary>
		private bool m_isHave_SceneId = false;
		private int m_SceneId;
    #region Methods
		public static CG_CHANGE_SCENE Deserialize(Stream stream)
		{
			CG_CHANGE_SCENE instance = new CG_CHANGE_SCENE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CHANGE_SCENE DeserializeLengthDelimited(Stream stream)
		{
			CG_CHANGE_SCENE instance = new CG_CHANGE_SCENE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CHANGE_SCENE DeserializeLength(Stream stream, int length)
		{
			CG_CHANGE_SCENE instance = new CG_CHANGE_SCENE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CHANGE_SCENE Deserialize(byte[] buffer)
		{
			CG_CHANGE_SCENE instance = new CG_CHANGE_SCENE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance, so fields missing from the buffer keep the values the instance
		/// already had.
		/// </summary>
		public static CG_CHANGE_SCENE Deserialize(byte[] buffer, CG_CHANGE_SCENE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CHANGE_SCENE Deserialize(Stream stream, CG_CHANGE_SCENE instance)
		{
			// Ends only when ReadByte returns -1, so the stream must hold this message and nothing
			// after it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						// ReadKey decodes the key that starts with this byte. Field number 0 is
						// rejected, and other unknown fields are skipped.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 8 is field 1 with wire type 0 (varint), since 1<<3 | 0 = 8. A
					// repeated field 1 overwrites the earlier value.
					case 8:
						instance.SceneId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			
			return instance;
		}

		public static CG_CHANGE_SCENE DeserializeLengthDelimited(Stream stream, CG_CHANGE_SCENE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// Turns the body size into an absolute end. For example, a prefix of 2 read at offset
			// 0 leaves Position at 1, so limit is 3.
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.SceneId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			// A field whose data ran past the boundary leaves Position beyond limit, and that is
			// reported here.
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}

		public static CG_CHANGE_SCENE DeserializeLength(Stream stream, int length, CG_CHANGE_SCENE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.SceneId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_CHANGE_SCENE instance)
		{
				// Written even when has_SceneId is false, so an unset value goes out as 0. A
				// negative value becomes a ten-byte varint through the ulong cast, and the int
				// cast on reading restores it.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneId);
		}
		
		public static byte[] SerializeToBytes(CG_CHANGE_SCENE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_SCENE instance)
		{
			// The body is built first so its size is known before the prefix. SceneId 3 gives the
			// body 08 03, so the stream receives 02 08 03.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_SceneId
		{
			get {
				return m_isHave_SceneId;
			}
		}		
		public int SceneId
		{
			get { return m_SceneId; }
			set {
				m_isHave_SceneId = true;
				m_SceneId = value;
			}
		}
		#endregion
	}
	
}

#endregion
