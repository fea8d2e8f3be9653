/*
 * Factory overloads for GC_SYNC_GAMECONFIG: each one creates a new empty instance (or takes the
 * caller's) and passes it, with the stream or byte array, to the matching overload that fills an
 * existing instance.
 */
using System.IO;

namespace ProtobufPacket
{
	public partial class GC_SYNC_GAMECONFIG
	{
		public GC_SYNC_GAMECONFIG ()
		{
		}
        #region Deserialize

        public static GC_SYNC_GAMECONFIG Deserialize (Stream stream)
		{	
			GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG ();
			Deserialize (stream, instance);
			return instance;
		}

		public static GC_SYNC_GAMECONFIG DeserializeLengthDelimited (Stream stream)
		{
			GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		 
		/// <summary>
		/// Reads only the given number of bytes from the stream as this message.
		/// </summary>
		public static GC_SYNC_GAMECONFIG DeserializeLength (Stream stream, int length)
		{
			GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

		public static GC_SYNC_GAMECONFIG Deserialize (byte[] buffer)
		{
			GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG ();
			// Wraps the array in a MemoryStream that is disposed as soon as reading ends.
			using (var stream = new MemoryStream (buffer))
				Deserialize (stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Returns the same object passed in, so callers can reuse one instance.
		/// </summary>
		public static GC_SYNC_GAMECONFIG Deserialize (byte[] buffer, GC_SYNC_GAMECONFIG instance)
		{
			using (var stream = new MemoryStream (buffer))
				Deserialize (stream, instance);
			return instance;
		}
        #endregion
    }
}
