/*
 * Encodes and decodes a protobuf message whose only field, number 1, is a repeated embedded
 * message held in MemberList. Each key 10 is decoded by _SpotDiffMember.DeserializeLengthDelimited
 * and added to the list, so members keep stream order. Serialize writes each list entry back as
 * its own key 10 followed by a length and body. As in the other packet types, the readers differ
 * only in how they find the end of the outer message, and they skip unknown keys.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_SPOTDIFF_UPDATE_MEMBERLIST {
		/// <summary>
		/// Only the MemberList setter sets this flag. The list made by the field initializer does
		/// not, so a new instance reports has_MemberList as false even after members are decoded
		/// into it, unless the property was assigned.
		/// </summary>
		private bool m_isHave_MemberList;
		private List<ProtobufPacket._SpotDiffMember> _MemberList = new List<ProtobufPacket._SpotDiffMember>();


		public static GC_SPOTDIFF_UPDATE_MEMBERLIST Deserialize (global::System.IO.Stream stream){
			global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST instance = new global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST();
			GC_SPOTDIFF_UPDATE_MEMBERLIST.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_UPDATE_MEMBERLIST DeserializeLengthDelimited(global::System.IO.Stream stream){
			global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST instance = new global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST();
			GC_SPOTDIFF_UPDATE_MEMBERLIST.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_UPDATE_MEMBERLIST DeserializeLength(global::System.IO.Stream stream, int length){
			global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST instance = new global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST();
			GC_SPOTDIFF_UPDATE_MEMBERLIST.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_UPDATE_MEMBERLIST Deserialize(byte[] buffer){
			global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST instance = new global::ProtobufPacket.GC_SPOTDIFF_UPDATE_MEMBERLIST();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				GC_SPOTDIFF_UPDATE_MEMBERLIST.Deserialize(ms, instance);
			return instance;
		}

		public static GC_SPOTDIFF_UPDATE_MEMBERLIST Deserialize(byte[] buffer, GC_SPOTDIFF_UPDATE_MEMBERLIST instance) {
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
				return Deserialize(stream, instance);
		}

		public static GC_SPOTDIFF_UPDATE_MEMBERLIST Deserialize(global::System.IO.Stream stream, GC_SPOTDIFF_UPDATE_MEMBERLIST instance){
			// The list is replaced only when null, which happens only if null was assigned through
			// the setter. Otherwise decoding adds to what the instance already holds: reusing an
			// instance with three members and reading two more leaves five.
			if(instance.MemberList == null)
				instance.MemberList = new List<ProtobufPacket._SpotDiffMember>();
			while (true){
				int i = stream.ReadByte();


				if (i == -1)
					break;
				switch (i){
					default:
					// 10 is (1 << 3) | 2, field 1 with the length-delimited wire type. The stream
					// is left at the member's length prefix, which is the form Serialize below
					// writes.
					if(i==10)
					{
						instance.MemberList.Add( _SpotDiffMember.DeserializeLengthDelimited(stream));
						continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static GC_SPOTDIFF_UPDATE_MEMBERLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_UPDATE_MEMBERLIST instance){
			if(instance.MemberList == null)
				instance.MemberList = new List<ProtobufPacket._SpotDiffMember>();
			// Member reads move Position forward as well. A member whose body runs past limit is
			// therefore caught as an overshoot on the next pass.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					default:
					if(i==10)
					{
						instance.MemberList.Add( _SpotDiffMember.DeserializeLengthDelimited(stream));
						continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static GC_SPOTDIFF_UPDATE_MEMBERLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_SPOTDIFF_UPDATE_MEMBERLIST instance){
			if(instance.MemberList == null)
				instance.MemberList = new List<ProtobufPacket._SpotDiffMember>();
			// The caller-supplied length bounds the outer message; each member still carries its
			// own length prefix inside it.
			long limit = stream.Position + length;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					default:
					if(i==10)
					{
						instance.MemberList.Add( _SpotDiffMember.DeserializeLengthDelimited(stream));
						continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_SPOTDIFF_UPDATE_MEMBERLIST instance){
			// Serialize checks only for null and ignores has_MemberList. An empty list, like a
			// null one, writes no bytes.
			if(instance.MemberList != null)
			{
				foreach (_SpotDiffMember _ in instance.MemberList)
				{
					stream.WriteByte(10);
					// Each member is written to a scratch stream first, because its length must
					// come before its body and is not known until it is encoded.
					using (MemoryStream another_ms = new MemoryStream())
					{
						ProtobufPacket._SpotDiffMember.Serialize(another_ms, _);
						uint _size = (uint)another_ms.Length;
						ProtocolParser.WriteUInt32(stream, _size);
						// GetBuffer returns the scratch stream's internal array, which can be
						// longer than the data, so only _size bytes are copied. For example, two
						// 5-byte members give 10,5,body,10,5,body: 14 bytes.
						stream.Write(another_ms.GetBuffer(), 0, (int)_size);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SPOTDIFF_UPDATE_MEMBERLIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_SPOTDIFF_UPDATE_MEMBERLIST.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_UPDATE_MEMBERLIST instance)
		{
			byte[] buffer = SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_MemberList{
			get{return this.m_isHave_MemberList;}
		}
		public List<ProtobufPacket._SpotDiffMember> MemberList
		{
			get { return this._MemberList; }
			// Assigning null is allowed and marks the field present. The readers then replace the
			// null with an empty list before decoding.
			set { this._MemberList = value;this.m_isHave_MemberList=true; }
		}
	}
}
