using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Games.Table;
using UnityEngine;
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

    // Every table that a Tab_ class reads loads from Assets through the class's own loader, its header names
    // the class's columns (MAX_RECORD), and a row is looked up by its id.
    [Fact]
    public void EveryTableLoadsWithItsClassColumnsAndRowsAreFoundById()
    {
        string root = Path.Combine(Path.GetDirectoryName(Application.dataPath), "Assets/Game/Editor/Resources/Bundle");
        Type[] tabs = typeof(TableManager).Assembly.GetTypes().Where(t => t.Name.StartsWith("Tab_") && t.GetMethod("LoadTable") != null).ToArray();
        Assert.True(tabs.Length > 400);
        foreach (Type tab in tabs)
        {
            MethodInfo load = tab.GetMethod("LoadTable");
            IDictionary rows = (IDictionary)Activator.CreateInstance(load.GetParameters()[0].ParameterType);
            Assert.True((bool)load.Invoke(null, new object[] { rows }), tab.Name);
            int columns = (int)Enum.Parse(tab.GetNestedType("_ID", BindingFlags.NonPublic), "MAX_RECORD");
            string file = (string)tab.GetMethod("GetInstanceFile").Invoke(null, null);
            Assert.True(columns == File.ReadLines(Path.Combine(root, file)).First().Split('\t').Length, file);
        }

        Assert.Equal("Login", TableManager.GetSceneClassByID(1, 0).SceneResource);
        Assert.Null(TableManager.GetSceneClassByID(1, 1));
        Assert.Null(TableManager.GetSceneClassByID(987654, 0));
    }

    // A missing file fails the Tab_ class's load, a row of the wrong width throws
    // naming the table, a cell that is no number reads as 0, and rows of one key keep their file order.
    [Fact]
    public void MissingFileShortRowAndBadCellTakeTheReadersErrorPaths()
    {
        FieldInfo dataPath = typeof(Application).GetField("s_DataPath", BindingFlags.Static | BindingFlags.NonPublic);
        string assets = Application.dataPath;
        dataPath.SetValue(null, Path.Combine(Path.GetTempPath(), "TableTests_none", "Assets"));
        try
        {
            var missing = Assert.Throws<TableException>(() => Tab_Sounds.LoadTable(new Dictionary<int, List<Tab_Sounds>>()));
            Assert.Contains("Table/Sounds.txt", missing.Message);
        }
        finally
        {
            dataPath.SetValue(null, assets);
        }

        string path = WriteTable("#ID\tDESC\tFADEINTIME\tFADEOUTTIME\n9\tshort\t1\n");
        try
        {
            var ex = Assert.Throws<TableException>(() => TableManager.ReaderPList<Tab_Sounds>(path, Tab_Sounds.SerializableTable, new Dictionary<int, List<Tab_Sounds>>()));
            Assert.Contains("Table/Sounds.txt", ex.Message);

            File.WriteAllText(path, "#ID\tDESC\tFADEINTIME\tFADEOUTTIME\r\n5\ta\tslow\t2\r\n\r\n7\tb\t3\t4\r\n5\tc\t5\t6\r\n");
            var hash = new Dictionary<int, List<Tab_Sounds>>();
            Assert.True(TableManager.ReaderPList<Tab_Sounds>(path, Tab_Sounds.SerializableTable, hash));
            Assert.Equal(new[] { 5, 7 }, hash.Keys);
            Assert.Equal(0f, hash[5][0].FadeInTime);
            Assert.Equal(6.0f, hash[5][1].FadeOutTime);
        }
        finally
        {
            File.Delete(path);
        }
    }

    // A decimal cell reads the same on a machine whose culture writes a comma for the decimal point.
    [Fact]
    public void ADecimalCellReadsTheSameUnderACommaCulture()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        string path = WriteTable("#ID\tDESC\tFADEINTIME\tFADEOUTTIME\n5\ta\t1.5\t2\n");
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var hash = new Dictionary<int, List<Tab_Sounds>>();
            Assert.True(TableManager.ReaderPList<Tab_Sounds>(path, Tab_Sounds.SerializableTable, hash));
            Assert.Equal(1.5f, hash[5][0].FadeInTime);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            File.Delete(path);
        }
    }
}
