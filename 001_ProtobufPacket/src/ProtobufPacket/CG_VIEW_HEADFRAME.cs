/*
 * Encodes and decodes a message holding a repeated int at field number 1, with each element sent
 * as its own key byte 8 followed by a varint. The factory overloads make a fresh instance and
 * forward to three readers that append elements to the viewd list: one reads to end of stream, one
 * is bounded by a varint length prefix, and one by a length the caller gives. On the way out,
 * Serialize writes one key-and-value pair per element, SerializeToBytes buffers that output, and
 * SerializeLengthDelimited puts the buffer's length in front.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	[global::System.Serializable]
	public class CG_VIEW_HEADFRAME 
	{
		/// <summary>
		/// Starts as an empty list, so a fresh instance can be read into or written without a null
		/// check.
		/// </summary>
		private List<int> _viewd = new List<int>();
		/// <summary>
		/// Only the viewd setter sets this; appending elements while decoding goes through the
		/// getter, so it stays false after decoding unless the setter ran, for example through the
		/// null guard in a reader.
		/// </summary>
		public bool has_viewd
		{
			get;
            private set;
        }

		public List<int> viewd
		{
			get
			{
				return this._viewd;
			}
			
			set
			{
				_viewd = value;
				has_viewd = true;
			}
		}
		public static CG_VIEW_HEADFRAME Deserialize(Stream stream)
		{
			CG_VIEW_HEADFRAME instance = new CG_VIEW_HEADFRAME();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_VIEW_HEADFRAME DeserializeLengthDelimited(Stream stream)
		{
			CG_VIEW_HEADFRAME instance = new CG_VIEW_HEADFRAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_VIEW_HEADFRAME DeserializeLength(Stream stream, int length)
		{
			CG_VIEW_HEADFRAME instance = new CG_VIEW_HEADFRAME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_VIEW_HEADFRAME Deserialize(byte[] buffer)
		{
			CG_VIEW_HEADFRAME instance = new CG_VIEW_HEADFRAME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_VIEW_HEADFRAME Deserialize(byte[] buffer, CG_VIEW_HEADFRAME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_VIEW_HEADFRAME Deserialize(Stream stream, CG_VIEW_HEADFRAME instance)
		{
			// A caller may have assigned null through the setter; putting a new list back here
			// lets the Add calls below work, and it also sets has_viewd.
			if(instance.viewd == null)
				instance.viewd = new List<int>();
			// Reads until end of stream, so any bytes after this message in the same stream would
			// be parsed as more fields.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					// Only the unpacked form, one key 8 per element, is appended here; a packed
					// list would arrive under key 10 with wire type 2, fall to the default branch,
					// and be skipped.
					case 8:
						// Elements are appended, so reading into an instance whose list already
						// has entries adds to them; for example, bytes 08 03 08 07 add 3 and then
						// 7.
						instance.viewd.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_VIEW_HEADFRAME DeserializeLengthDelimited(Stream stream, CG_VIEW_HEADFRAME instance)
		{
			if(instance.viewd == null)
				instance.viewd = new List<int>();
			// The prefix counts only the message body; adding Position gives the offset where the
			// body ends.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.viewd.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A value that crosses the end offset leaves Position past it, and this check turns
			// that into an error.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_VIEW_HEADFRAME DeserializeLength(Stream stream, int length, CG_VIEW_HEADFRAME instance)
		{
			if(instance.viewd == null)
				instance.viewd = new List<int>();
			// The limit is absolute, so with length 4 and Position 10 the loop reads until
			// Position reaches 14.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.viewd.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(Stream stream, CG_VIEW_HEADFRAME instance)
		{
			// A null list writes nothing, the same bytes as an empty list, and both decode to an
			// empty list.
			if(instance.viewd != null)
			{
				foreach(int element in instance.viewd)
				{
					stream.WriteByte(8);
					// A negative element becomes a large ulong and takes ten varint bytes; the int
					// cast on reading brings the value back.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(CG_VIEW_HEADFRAME instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For viewd [1, 2] the body is 08 01 08 02, so the prefix is 04 and the output is 04 08 01
		/// 08 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_VIEW_HEADFRAME instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
