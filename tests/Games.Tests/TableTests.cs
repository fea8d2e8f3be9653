using System;
using System.Collections.Generic;
using System.IO;
using Games.Table;
using Xunit;

public class TableTests
{
    // A table file outside Assets: TabReader joins the name to the table root, and an absolute
    // name stands for itself.
    static string WriteTable(string text)
    {
        string path = Path.Combine(Path.GetTempPath(), "TableTests_" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void LaunchTablesLoadFromAssets()
    {
        Tab_SceneClass login = TableManager.GetSceneClassByID(1, 0);
        Assert.NotNull(login);
        Assert.Equal("Login", login.SceneResource);
        Assert.Equal(1.0f, TableManager.GetSoundsByID(9001, 0).FadeInTime);
    }

    [Fact]
    public void ReaderSkipsHeaderAndEmptyLinesAndGroupsRowsByKey()
    {
        string path = WriteTable("#ID\tDESC\tFADEINTIME\tFADEOUTTIME\r\n5\ta\t1\t2\r\n\r\n7\tb\t3\t4\r\n5\tc\t5\t6\r\n");
        var hash = new Dictionary<int, List<Tab_Sounds>>();
        try
        {
            Assert.True(TableManager.ReaderPList<Tab_Sounds>(path, Tab_Sounds.SerializableTable, hash));
        }
        finally
        {
            File.Delete(path);
        }
        Assert.Equal(new[] { 5, 7 }, hash.Keys);
        Assert.Equal(2, hash[5].Count);
        Assert.Equal(2.0f, hash[5][0].FadeOutTime);
        Assert.Equal(6.0f, hash[5][1].FadeOutTime);
    }

    [Fact]
    public void RowWithWrongColumnCountRaisesTableException()
    {
        string path = WriteTable("#ID\tDESC\tFADEINTIME\tFADEOUTTIME\n9\tshort\t1\n");
        try
        {
            var ex = Assert.Throws<TableException>(() => TableManager.ReaderPList<Tab_Sounds>(path, Tab_Sounds.SerializableTable, new Dictionary<int, List<Tab_Sounds>>()));
            Assert.Contains("Table/Sounds.txt", ex.Message);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void MissingTableFileFailsTheLoad()
    {
        string path = Path.Combine(Path.GetTempPath(), "TableTests_missing.txt");
        Assert.False(TableManager.ReaderPList<Tab_Sounds>(path, Tab_Sounds.SerializableTable, new Dictionary<int, List<Tab_Sounds>>()));
    }
}
