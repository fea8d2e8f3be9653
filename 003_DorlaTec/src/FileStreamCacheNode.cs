/*
 * Holds an open index stream and an open data stream as a pair, and closes both together.
 */
using UnityEngine;
using System.IO;


public class FileStreamCacheNode 
{
    private FileStream m_indexFileStream;
    private FileStream m_dataFileStream;

    public  FileStreamCacheNode(FileStream indexFS, FileStream dataFS)
    {
        m_indexFileStream = indexFS;
        m_dataFileStream = dataFS;
    }

    public FileStream GetIndexFileStream()
    {
        return m_indexFileStream;
    }

    public FileStream GetDataFileStream()
    {
        return m_dataFileStream;
    }

    /// <summary>
    /// Closes the index stream and then the data stream, setting both fields to null; the getters
    /// return null afterwards.
    /// </summary>
    public void Destroy()
    {
        m_indexFileStream.Close();
        m_indexFileStream = null;

        m_dataFileStream.Close();
        m_dataFileStream = null;
    }
}
