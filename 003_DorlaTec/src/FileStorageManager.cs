/*
 * Stores raw tile bytes on disk in pairs of files. The index file has 16384 four-byte big-endian
 * slots, each holding an offset into the data file. The data file holds appended records, each a
 * four-byte length followed by the bytes. A query or insert maps the tile to its paths, takes an
 * open stream pair from a ten-entry LRU cache, and then reads or appends. Pairs that are evicted
 * or closed are destroyed.
 */
using System;
using System.IO;  // FileStream
using System.Linq;

using DorlaTec.Geometry;

using SomaSim.Collections;

public class FileStorageManager : IDataStorage {

    public static String FILE_STORAGE_NAME = "DorlaTecStorage";
    public static String FILE_STORAGE_PATH_DEFAULT = UnityEngine.Application.dataPath + "/" + FILE_STORAGE_NAME;
    private String m_basePath;
    /// <summary>
    /// Keyed by index file path; at most 10 pairs stay open, and eviction destroys the node.
    /// </summary>
    private LRUCache<String, FileStreamCacheNode> m_fsCache;
    private readonly object syncLock = new object();

    public FileStorageManager() {
        SetupBasePath();
        SetupFileStreamCache();
    }

    private void SetupFileStreamCache() {
        int maxFileSteam = 10;
        m_fsCache = new LRUCache<string, FileStreamCacheNode>(maxFileSteam);
        m_fsCache.evictEvent += LRUCacheEvictValue;
    }

    private void SetupBasePath() {
        // The macOS editor and any other unlisted platform use the project data folder; Android
        // and iOS use the persistent data folder.
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor) {
            m_basePath = UnityEngine.Application.dataPath + "/" + FILE_STORAGE_NAME;
        } else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
            m_basePath = UnityEngine.Application.persistentDataPath + "/" + FILE_STORAGE_NAME;
        } else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
            m_basePath = UnityEngine.Application.persistentDataPath + "/" + FILE_STORAGE_NAME;
        } else {
            m_basePath = FILE_STORAGE_PATH_DEFAULT;
        }
    }

    private void LRUCacheEvictValue(FileStreamCacheNode cacheNode) {
        cacheNode.Destroy();
    }

    /// <summary>
    /// Returns the cached pair if there is one, otherwise opens both existing files, otherwise
    /// (with forceCreate) creates the directory and files. Any exception, such as a missing data
    /// file, gives null.
    /// </summary>
    private FileStreamCacheNode GetCacheNode(String[] pathes, bool forceCreate = false) { // pathes {dirPath, indexPath, dataPath}
        try {
            if (pathes == null || pathes.Length != 3) return null;
            // The index path is the cache key and also decides whether the pair exists; the data
            // file is only opened alongside it.
            String keyPath = pathes[1];
            String valuePath = pathes[2];

            FileStreamCacheNode cacheNode = m_fsCache.Get(keyPath);
            if (cacheNode != null) {
                return cacheNode;
            }
            bool isExsit = File.Exists(keyPath);
            if (isExsit) {
                var keyFileStream = new FileStream(keyPath, FileMode.Open, FileAccess.ReadWrite);
                if (keyFileStream == null) return null;
                var valueFileStream = new FileStream(valuePath, FileMode.Open, FileAccess.ReadWrite);
                if (valueFileStream == null) {
                    keyFileStream.Close();
                    keyFileStream = null;
                    return null;
                }
                cacheNode = new FileStreamCacheNode(keyFileStream, valueFileStream);
                m_fsCache.Add(keyPath, cacheNode);
                return cacheNode;
            }
            if (!forceCreate) return null;
            // now create
            String dirPath = pathes[0];
            Directory.CreateDirectory(dirPath);
            var createdKeyFileStream = new FileStream(keyPath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            if (createdKeyFileStream == null) return null;
            // A new index is filled with 65536 bytes of 0xFF, so every slot reads as 0xFFFFFFFF,
            // which DataOffset turns into -1, meaning no tile.
            byte[] arr2 = new byte[65536];
            for (int i = 0; i < arr2.Length; i++)
                arr2[i] = 255;
            createdKeyFileStream.Write(arr2, 0, arr2.Length);
            // OpenOrCreate keeps any existing data file's contents; records are always appended at
            // its end.
            var createdValueFileStream = new FileStream(valuePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            if (createdValueFileStream == null) {
                createdKeyFileStream.Close();
                createdKeyFileStream = null;
                return null;
            }
            cacheNode = new FileStreamCacheNode(createdKeyFileStream, createdValueFileStream);
            m_fsCache.Add(keyPath, cacheNode);
            return cacheNode;
        } catch (Exception) {
            return null;
        }

    }

    #region public interface
    public byte[] QueryTileData(TileID tileID) {
        byte[] arr = tb_QueryTileData(tileID);
        return arr;
    }

    public void InsertTileData(TileID tileID, byte[] rawTileData) {
        tb_InsertTileData(tileID, rawTileData);
    }

    public void Close() {
        m_fsCache.RemoveAllAndCallDelegate();
    }
    #endregion

    private byte[] tb_QueryTileData(TileID tileID) {
        String[] arrStrPath = PathForTile(tileID);
        FileStreamCacheNode temp = GetCacheNode(arrStrPath);
        if (temp == null) return null;
        byte[] tmpByte = ReadBytes(tileID, temp.GetIndexFileStream(), temp.GetDataFileStream());
        // A zero-length record is reported the same way as a missing one.
        if (tmpByte == null || tmpByte.Length == 0) return null;
        return tmpByte;
    }


    private void tb_InsertTileData(TileID tileID, byte[] rawTileData) {
        // Empty data is refused, so a stored record is never zero-length.
        if (rawTileData == null || rawTileData.Length == 0) {
            UnityEngine.Debug.Log("InsertTileData rawData is invalid");
            return;
        }
        String[] arrStrPath = PathForTile(tileID);
        if (arrStrPath == null || arrStrPath.Length != 3) {
            UnityEngine.Debug.Log("InsertTileData path is invalid");
            return;
        }
        // Only inserts create files; a query on a missing index returns null without creating
        // anything.
        FileStreamCacheNode temp = GetCacheNode(arrStrPath, true);
        if (temp == null) return;
        bool isSuccess = WriteBytes(rawTileData, tileID, temp.GetIndexFileStream(), temp.GetDataFileStream());
        if (!isSuccess) {
            UnityEngine.Debug.Log("InsertTileData writeBytes is Failed");
            return;
        }

    }

    #region readwritefile

    //Tile <-> x y z <-> dir name
    // 128 * 128 * 4 / 1024 = 64kB for index file
    private String[] PathForTile(TileID tile) {
        JMergePoint file = JMergePoint.MergeGridForTile(tile);    // index & dat
        JMergePoint dir = JMergePoint.MergeDirectForTile(tile);   // directory
        String[] retArray = new String[3];
        // Layout is base/z/dir.x/dir.y/z_file.x_file.y with .idx and .dat extensions.
        String tmpDir = m_basePath + "/" + tile.z + "/" + dir.x + "/" + dir.y;
        retArray[0] = tmpDir;
        String indexPath = tmpDir + "/" + tile.z + "_" + file.x + "_" + file.y + "." + "idx";
        retArray[1] = indexPath;
        String dataPath = tmpDir + "/" + tile.z + "_" + file.x + "_" + file.y + "." + "dat";
        retArray[2] = dataPath;

        return retArray; // { dirPath, indexPath, dataPath}
    }

    /// <summary>
    /// Creates the directory, a 0xFF-filled 64 KB index if missing, and an empty data file if
    /// missing; it always returns true.
    /// </summary>
    private bool CreatePath(string dirPath, string indexPath, string dataPath) {
        Directory.CreateDirectory(dirPath);
        bool exsitIndex = File.Exists(indexPath);
        if (!exsitIndex) {
            FileStream f = File.Create(indexPath);
            byte[] arr = Enumerable.Repeat((byte)0xFF, 65536).ToArray();
            f.Write(arr, 0, arr.Length);
            f.Close();
        }
        bool exsitData = File.Exists(dataPath);
        if (!exsitData) {
            FileStream f = File.Create(dataPath);
            f.Close();
        }
        return true;
    }


    // Writes a byte array to a specified position of a file.
    private bool WriteBytes(byte[] data, TileID tile, FileStream indexStream, FileStream dataStream) {
        if (indexStream == null || dataStream == null) return false;

        // The slot is x mod 128 times 128 plus y mod 128; x=300, y=5 gives 44*128+5 = 5637, at
        // byte 22548 of the index.
        int index = (tile.x % 128) * 128 + (tile.y % 128);
        int dataOffsetToWrite = data.Length;
        var dataSizeBytes = new byte[4];
        dataSizeBytes[0] = (byte)(((uint)dataOffsetToWrite & 0xFF000000) >> 24);
        dataSizeBytes[1] = (byte)(((uint)dataOffsetToWrite & 0x00FF0000) >> 16);
        dataSizeBytes[2] = (byte)(((uint)dataOffsetToWrite & 0x0000FF00) >> 8);
        dataSizeBytes[3] = (byte)(((uint)dataOffsetToWrite & 0x000000FF) >> 0);

        // Records are only appended. Rewriting a tile adds a new record and repoints its slot, and
        // the old bytes stay in the file.
        dataStream.Seek(0, System.IO.SeekOrigin.End);
        dataStream.Write(dataSizeBytes, 0, dataSizeBytes.Length);
        dataStream.Write(data, 0, data.Length);

        // Seeking to the end returns the file length, so subtracting the data length and 4 gives
        // where the length prefix starts. A 100-byte tile appended to a 1000-byte file gives 1104
        // - 100 - 4 = 1000.
        long dataOffsetStartWrite = dataStream.Seek(0, System.IO.SeekOrigin.End) - dataOffsetToWrite - 4; //4为写入的bytes长度

        // Write Index
        dataSizeBytes[0] = (byte)((dataOffsetStartWrite & 0xFF000000) >> 24);
        // Only the low 32 bits of the offset are stored; offsets of 2^31 or more read back
        // negative in DataOffset, and the tile then counts as absent.
        dataSizeBytes[1] = (byte)((dataOffsetStartWrite & 0x00FF0000) >> 16);
        dataSizeBytes[2] = (byte)((dataOffsetStartWrite & 0x0000FF00) >> 8);
        dataSizeBytes[3] = (byte)((dataOffsetStartWrite & 0x000000FF) >> 0);

        indexStream.Seek(index * 4, SeekOrigin.Begin);
        indexStream.Write(dataSizeBytes, 0, dataSizeBytes.Length);
        return true;
    }

    private int DataOffset(FileStream indexStream, TileID tile) {
        if (indexStream == null) return -1;
        int index = (tile.x % 128) * 128 + (tile.y % 128);
        indexStream.Seek(index * 4, SeekOrigin.Begin);
        var result = new byte[4];
        int valueLength = indexStream.Read(result, 0, 4);
        if (valueLength != 4) return -1;
        // Big-endian decode; a first byte of 0xFF makes the int negative, so an empty slot yields
        // -1.
        Int32 offset = (result[0] << 24) + (result[1] << 16) + (result[2] << 8) + (result[3] << 0);
        return offset;
    }
    // Reads a byte array from a specified position of a file.
    private byte[] ReadBytes(TileID tile, FileStream indexStream, FileStream dataStream) {
        if (indexStream == null || dataStream == null) return null;

        int pos = DataOffset(indexStream, tile);
        if (pos < 0) return null;

        // pos points at the length prefix written by WriteBytes.
        dataStream.Seek(pos, System.IO.SeekOrigin.Begin);
        var rlength = new byte[4];
        int valueLength = dataStream.Read(rlength, 0, 4);
        if (valueLength != 4)
            return null;

        Int32 dataLength = (rlength[0] << 24) + (rlength[1] << 16) + (rlength[2] << 8) + (rlength[3] << 0);
        var result = new byte[dataLength];
        // A short read, such as from a truncated file, returns null instead of partial data.
        valueLength = dataStream.Read(result, 0, dataLength);
        if (valueLength != dataLength)
            return null;

        return result;
    }

    #endregion // end of readwritefile
}
