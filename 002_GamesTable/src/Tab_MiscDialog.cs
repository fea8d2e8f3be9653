/*
 * Builds one dialogue record per row of the misc dialog table. Each record holds the line's text,
 * a speaker ID, animation and name for the left and right sides, up to four branch-button labels,
 * the index of the correct branch, a sound ID and the ID of the next dialogue. LoadTable hands the
 * table path, SerializableTable and the caller's dictionary to TableManager.ReaderPList.
 * SerializableTable rejects any row that does not have exactly sixteen columns, then fills the
 * record column by column. After loading, fields are exposed only through getters, and the branch
 * labels sit behind an index accessor that checks its range.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MiscDialog
    {
        private const string TAB_FILE_DATA = "Table/MiscDialog.txt";

        /// <summary>
        /// Column positions within a row. Column 1 has no member and is never read, but MAX_RECORD
        /// = 16 counts it, so the file must keep that column for the length check to pass.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DIALOG = 2,
            ID_LEFTSPEAKERID = 3,
            ID_LEFTSPEAKERANIM = 4,
            ID_RIGHTSPEAKERID = 5,
            ID_RIGHTSPEAKERANIM = 6,
            ID_SPEAKERNAMEL = 7,
            ID_SPEAKERNAMER = 8,
            /// <summary>
            /// The four label columns 9..12 fill m_BranchButtonDesc[0..3] in order, so branch index
            /// n comes from column 9+n.
            /// </summary>
            ID_BRANCHBUTTONDESC0 = 9,
            ID_BRANCHBUTTONDESC1 = 10,
            ID_BRANCHBUTTONDESC2 = 11,
            ID_BRANCHBUTTONDESC3 = 12,
            /// <summary>
            /// Read as a plain int. Nothing in this class checks that it lies within the four
            /// branch indexes.
            /// </summary>
            ID_CORRECTINDEX = 13,
            ID_SOUNDID = 14,
            ID_NEXTDIALOGID = 15,
            MAX_RECORD = 16,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*ID*/
        private int m_Id;
        /*对话内容*/
        private string m_Dialog;
        /*左侧角色ID*/
        private int m_LeftSpeakerID;
        /*左侧角色动作*/
        private int m_LeftSpeakerAnim;
        /*右侧角色ID*/
        private int m_RightSpeakerID;
        /*右侧角色动作*/
        private int m_RightSpeakerAnim;
        /*左侧角色名字*/
        private string m_SpeakerNameL;
        /*右侧角色名字*/
        private string m_SpeakerNameR;
        /*分支按钮文字1*/
        private string[] m_BranchButtonDesc = new string[4];
        /*正确选择的按钮序号，其余部分走错误表！！！策划明确要求1PIC1CORRECT 其他为错误的情况这样简单些，避免太多配置错误*/
        private int m_CorrectIndex;
        /*语音表现*/
        private int m_SoundID;
        /*NextDialogID*/
        private int m_NextDialogID;

        /*ID*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*对话内容*/
        public string Dialog 
        {
            get
            {
                return m_Dialog;
            }
        }
        /*左侧角色ID*/
        public int LeftSpeakerID 
        {
            get
            {
                return m_LeftSpeakerID;
            }
        }
        /*左侧角色动作*/
        public int LeftSpeakerAnim 
        {
            get
            {
                return m_LeftSpeakerAnim;
            }
        }
        /*右侧角色ID*/
        public int RightSpeakerID 
        {
            get
            {
                return m_RightSpeakerID;
            }
        }
        /*右侧角色动作*/
        public int RightSpeakerAnim 
        {
            get
            {
                return m_RightSpeakerAnim;
            }
        }
        /*左侧角色名字*/
        public string SpeakerNameL 
        {
            get
            {
                return m_SpeakerNameL;
            }
        }
        /*右侧角色名字*/
        public string SpeakerNameR 
        {
            get
            {
                return m_SpeakerNameR;
            }
        }
        /// <summary>
        /// Fixed at 4, the length of m_BranchButtonDesc.
        /// </summary>
        public int getBranchButtonDescCount()
        {
            return 4;
        }
        /// <summary>
        /// Indexes 0..3 return the label from columns 9..12, so index 1 gives the text from column
        /// 10. An out-of-range index returns an empty string instead of throwing.
        /// </summary>
        public string GetBranchButtonDescbyIndex(int idx)
        {
            if(idx>=0 && idx<4)
                return m_BranchButtonDesc[idx];
            return (string)"";
        }
        /*正确选择的按钮序号，其余部分走错误表！！！策划明确要求1PIC1CORRECT 其他为错误的情况这样简单些，避免太多配置错误*/
        public int CorrectIndex 
        {
            get
            {
                return m_CorrectIndex;
            }
        }
        /*语音表现*/
        public int SoundID 
        {
            get
            {
                return m_SoundID;
            }
        }
        /*NextDialogID*/
        public int NextDialogID 
        {
            get
            {
                return m_NextDialogID;
            }
        }

        /// <summary>
        /// Returns true whenever it returns. If ReaderPList reports failure, a TableException
        /// carrying the file path is thrown instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MiscDialog>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MiscDialog>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Converts one split row into a record. The length check runs first, so a row with too
        /// many or too few cells throws before any field is assigned.
        /// </summary>
        public static Tab_MiscDialog SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MiscDialog _values = new Tab_MiscDialog();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Dialogue text and both speaker names are text cells and are stored as given. Every
            // other cell goes through ConvertToInt32.
            _values.m_Dialog = valuesList[(int)_ID.ID_DIALOG];
            _values.m_LeftSpeakerID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTSPEAKERID]);
            _values.m_LeftSpeakerAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTSPEAKERANIM]);
            _values.m_RightSpeakerID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTSPEAKERID]);
            _values.m_RightSpeakerAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTSPEAKERANIM]);
            _values.m_SpeakerNameL = valuesList[(int)_ID.ID_SPEAKERNAMEL];
            _values.m_SpeakerNameR = valuesList[(int)_ID.ID_SPEAKERNAMER];
            // Labels are copied in column order, so the array index matches the branch position
            // that GetBranchButtonDescbyIndex uses.
            _values.m_BranchButtonDesc[0] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC0];
            _values.m_BranchButtonDesc[1] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC1];
            _values.m_BranchButtonDesc[2] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC2];
            _values.m_BranchButtonDesc[3] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC3];
            _values.m_CorrectIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CORRECTINDEX]);
            _values.m_SoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
            // Stored exactly as read. Looking up the row with this ID is left to the caller.
            _values.m_NextDialogID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTDIALOGID]);
            return _values;
        }
    }

    #endregion
}
