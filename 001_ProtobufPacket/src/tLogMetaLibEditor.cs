/*
 * Parses a metalib XML file into an Inspector-editable list of Struct records, each holding macro
 * groups and typed entries. LoadXml, run from the context menu, walks the root's child elements in
 * order. Macrosgroup elements attach to the struct that follows them, and each struct element
 * fills in the current record and marks that the next element begins a new one. Str2EnType maps an
 * entry's type string to EntryType through EntryTypeName.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Xml.Serialization;
using UnityToolbag;

//xml的编辑器，运行时，可以直接读入xml
public class tLogMetaLibEditor : MonoBehaviour
{
	#region 结构
	[Serializable]
	public class Entry
	{
		public string name;
		public EntryType type;
		public string desc;
		public int size;//for string
		public bool index;//for int
		public string defaultValue;//for string int float
	}

	[Serializable]
	public class Macro
	{
		public string name;
		public int value;
		public string desc;
	}

	[Serializable]
	public class MacrosGroup
	{
		public string name;
		public string desc;
		public Macro[] macros;
	}

	[Serializable]
	public class Struct
	{
		public string name;
		public List<MacrosGroup> macrosgroup=new List<MacrosGroup>();
		public string version;
		public string desc;
		public Entry[] entries;
	}

	public enum EntryType
	{
		STR = 0,
		INT32 = 1,
		DATETIME = 2,
		FLOAT = 3,
		TYPE_NUM = 4,
	}

	#endregion

	#region 变量
	public string filepath = @"/../../../../Doc/测试文档/腾讯相关/";
	public string filename = "ymssg_tlog_v2.xml";

	[Reorderable]
	public List<Struct> MetaLib=new List<Struct> ();

	/// <summary>
	/// This array is indexed by EntryType value, so its order must match STR, INT32, DATETIME and
	/// FLOAT as 0 to 3.
	/// </summary>
	private string[] EntryTypeName={"string","int","datetime","float"};
	#endregion

	const string MACROGROUP="macrosgroup";
	const string STRUCT="struct";

	[ContextMenu ("Load")]
	public void LoadXml(){
		string file = Application.dataPath + filepath + filename;
		XmlDocument doc = new XmlDocument ();
		// With no resolver, the parser does not fetch external DTDs or entities that the file
		// references.
		doc.XmlResolver = null;
		doc.Load (file);
		// The list is cleared only after Load succeeds, so a missing or malformed file throws and
		// leaves the previous list intact.
		MetaLib.Clear ();

		XmlNodeList nodes = doc.SelectNodes ("/metalib");
		XmlNodeList children = nodes[0].ChildNodes;

		// A Struct is created lazily, when the first element after a struct element arrives, so
		// any preceding macrosgroups land in it. A trailing macrosgroup produces a Struct with no
		// name or entries.
		bool need_add_struct = true;
		Struct current_struct = null;
		foreach (XmlNode child in children) {
			if(child.NodeType!=XmlNodeType.Element)continue;

			if(need_add_struct){
				current_struct=Add();
				need_add_struct=false;
			}

			if(child.Name==MACROGROUP){//宏定义组
				MacrosGroup macrosgroup=new MacrosGroup();
				current_struct.macrosgroup.Add(macrosgroup);

				// The group's name is required, and so are each macro's name, value and desc. A
				// missing attribute is null, so .Value throws, and a non-integer value makes
				// int.Parse throw.
				macrosgroup.name=child.Attributes["name"].Value;
				XmlAttribute attr_desc=child.Attributes["desc"];
				if(attr_desc!=null){
					macrosgroup.desc=attr_desc.Value;
				}
				XmlNodeList nodes_macro=child.SelectNodes("macro");
				macrosgroup.macros=new Macro[nodes_macro.Count];
				int nodes_macro_ind=0;
				foreach(XmlNode node_macro in nodes_macro){
					Macro macro=new Macro();
					macrosgroup.macros[nodes_macro_ind]=macro;
					nodes_macro_ind++;

					macro.name=node_macro.Attributes["name"].Value;
					macro.value=int.Parse(node_macro.Attributes["value"].Value);
					macro.desc=node_macro.Attributes["desc"].Value;
				}
			}
			else if(child.Name==STRUCT){//表结构
				need_add_struct=true;
				//复制属性
				current_struct.name=child.Attributes["name"].Value;
				current_struct.desc=child.Attributes["desc"].Value;

				//如果有version取之，没有取缺省值1
				current_struct.version="1";
				XmlAttribute attr_version=child.Attributes["version"];
				if(attr_version!=null){
					current_struct.version=attr_version.Value;
				}

				XmlNodeList nodes_entry=child.SelectNodes("entry");
				current_struct.entries=new Entry[nodes_entry.Count];
				int nodes_entry_ind=0;
				foreach(XmlNode node_entry in nodes_entry){
					Entry entry=new Entry();
					current_struct.entries[nodes_entry_ind]=entry;
					nodes_entry_ind++;

					//所有字段的共有属性
					entry.name=node_entry.Attributes["name"].Value;
					// An unrecognised type string is logged and falls back to STR, which then
					// requires a size attribute.
					entry.type=Str2EnType(node_entry.Attributes["type"].Value);
					entry.desc=node_entry.Attributes["desc"].Value;

					//各自字段的独有属性
					switch(entry.type){
					case EntryType.STR:
						entry.size=int.Parse(node_entry.Attributes["size"].Value);
							XmlAttribute attr_defaultvalue=node_entry.Attributes["defaultvalue"];
							if(attr_defaultvalue!=null){
								entry.defaultValue=attr_defaultvalue.Value;
							}
							break;
					case EntryType.DATETIME:
							break;
					case EntryType.INT32:
							XmlAttribute attr_index=node_entry.Attributes["index"];
							if(attr_index!=null){
								// Only the exact string "1" sets index. Any other value, such as
								// "true", gives false.
								entry.index=attr_index.Value=="1"?true:false;
							}
							else{
								entry.index=false;
							}

							XmlAttribute attr_defaultvalue2=node_entry.Attributes["defaultvalue"];
							if(attr_defaultvalue2!=null){
								entry.defaultValue=attr_defaultvalue2.Value;
							}
							break;
					case EntryType.FLOAT:
							XmlAttribute attr_defaultvalue3=node_entry.Attributes["defaultvalue"];
							if(attr_defaultvalue3!=null){
								entry.defaultValue=attr_defaultvalue3.Value;
							}
							break;
					}

				}
			}
		}
	}

	private Struct Add(){
		Struct struct_tmp=new Struct ();
		MetaLib.Add (struct_tmp);
		return struct_tmp;
	}

	[ContextMenu ("Save")]
	public void SaveXml(){
		LogModule.ErrorLog ("unimplemented");
	}

	private EntryType Str2EnType(string name){
		// The loop covers STR, INT32, DATETIME and FLOAT. TYPE_NUM serves only as the bound and is
		// never returned.
		for (EntryType i = EntryType.STR; i < EntryType.TYPE_NUM; i++) {
			if(name==EntryTypeName[(int)i])return i;
		}
		LogModule.ErrorLog (string.Format("error type name {0}",name));
		return EntryType.STR;
	}

	private string EnType2Str(EntryType type){
		return EntryTypeName[(int)type];
	}
	
}
