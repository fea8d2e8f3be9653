namespace Games.Table
{
    //把表格的一行 (已按列拆开) 转成一条表格数据, skey 是该行的键 (第0列)
    public delegate T SerializableTable<T>(string[] valuesList, int skey);
}
