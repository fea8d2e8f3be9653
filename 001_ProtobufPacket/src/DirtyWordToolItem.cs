/*
 * Checks one table's text entries one at a time through TencentUIC's TextUIC service and writes a
 * report file. OnStartUIC sets a fixed upper ID for the named table and calls that table's UIC
 * method, which reads entry Index, builds a labelled line and sends it through StartUIC. The
 * callback OnTextUICfinish counts dirty results and calls Next, which raises Index and calls
 * OnStartUIC again until Index passes Max. Missing entries call Next directly, so a run of empty
 * IDs recurses through Next and OnStartUIC without waiting for a callback. At the end, or on
 * OnCancel, a summary line is appended and SaveResult writes the file and resets the counters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.IO;
using Games.Table;

public class DirtyWordToolItem : MonoBehaviour
{
    private string m_name;
    public UILabel m_uiLabel;
    public UILabel m_uiBtnLabel;
    public UILabel m_uiStateLabel;
    public GameObject m_uiCancelObj;
    /// <summary>
    /// The state sets the button text, and only checking lets Next advance.
    /// </summary>
    enum State { start, checking, checkFail, checkSucc}

    /// <summary>
    /// Clear sets Index to 0 and Next raises it before each later check, so IDs 0 through Max
    /// inclusive are visited.
    /// </summary>
    private int Index;
    private int Max;
    private State m_currState;
    /// <summary>
    /// dirtyNum counts flagged entries and checkNum counts entries the service answered; skipped
    /// entries count in neither.
    /// </summary>
    private int dirtyNum;
    private int checkNum;
    /// <summary>
    /// Report text for the current run, created anew in SetData and emptied after each save.
    /// </summary>
    private StringBuilder tmpResult;
    private bool bCanNext = true;

    /// <summary>
    /// RandomNames rows for IDs 1 to 4, merged into one list.
    /// </summary>
    private List<Tab_RandomNames> m_RandomNamesList = new List<Tab_RandomNames>();

    /// <summary>
    /// Starts a fresh report with zeroed counters, then applies m_currState again to refresh the
    /// button text; the state itself is kept, and it is start until a run begins.
    /// </summary>
    public void SetData(string name)
    {
        tmpResult = new StringBuilder();
        Clear();

        m_name = name;
        m_uiLabel.text = string.Format("{0}.txt", m_name);
        SetState(m_currState);
    }

    /// <summary>
    /// Called both by the button and by each step of Next. Every call sets checking again, resets
    /// Max and checks the entry at the current Index. For example, CardStory sets Max to 400, so
    /// IDs 0 to 400 are tried.
    /// </summary>
    public void OnStartUIC()
    {
        if (string.IsNullOrEmpty(m_name))
        {
            return;
        }
        // Without the service no run starts and the state stays as it was.
        if (TencentUIC._instance == null)
        {
            return;
        }

        SetState(State.checking);

        if (m_name == "StrDictionary")
        {
            int strDictioanryCount = 9000;
            Max = strDictioanryCount; 
            UICStrDictionary();
        }
        else if(m_name == "CardStory")
        {
            int CardStoryCount = 400;
            Max = CardStoryCount;
            UICCardStory();
        }
        else if (m_name == "GuildAnswerQuestion")
        {
            int GuildAnswerQuestionCount = 600;
            Max = GuildAnswerQuestionCount;
            UICGuildAnswerQuestion();
        }
        else if (m_name == "RandomNames")
        {
            int RandomNamesCount = 1500;
            Max = RandomNamesCount;
            UICRandomNames();
        }
    }

    /// <summary>
    /// If the service is gone at this point, the run fails. No callback arrives, so Next is never
    /// called again.
    /// </summary>
    void StartUIC(string content)
    {
        if (TencentUIC._instance == null)
        {
            SetState(State.checkFail);
            return;
        }
        TencentUIC._instance.TextUIC(content, OnTextUICfinish);
    }

   
    /// <summary>
    /// ret is not read. A dirty result appends the service message to the report, and every answer
    /// counts as checked before the loop moves on.
    /// </summary>
    void OnTextUICfinish(int ret, bool isDirty, string msg)
    {
        if (isDirty)
        {
            dirtyNum++;
            if (tmpResult != null)
            {
                tmpResult.AppendFormat("【脏字】{0}", msg);
                tmpResult.AppendLine();
            }
        }
        checkNum++;
        Next();
    }

    void Next()
    {
        // Calls outside checking are ignored, so a callback that arrives after OnCancel or a
        // failure does not restart the loop.
        if (m_currState != State.checking)
        {
            return;
        }

        Index += 1;
        // With Max 400, Index 400 is still checked; the step to 401 writes the summary instead.
        if (Index <= Max)
        {
            m_uiStateLabel.text = string.Format("{0}/{1}", Index, Max);
            OnStartUIC();
        }
        else
        {
            if (tmpResult != null)
            {
                tmpResult.AppendFormat("{0}检查完毕.一共检查了{1}条列表，含有{2}条脏字列表", string.Format("{0}.txt", m_name), checkNum, dirtyNum);
                tmpResult.AppendLine();
                SaveResult(m_name);
            }
            SetState(State.checkSucc);
        }
    }

    /// <summary>
    /// Only counters and the cancel button are reset; m_currState and tmpResult keep their values.
    /// </summary>
    void Clear()
    {
        Index = 0;
        Max = 0;
        dirtyNum = 0;
        checkNum = 0;
        m_uiCancelObj.SetActive(false);
    }
    
    /// <summary>
    /// Ends a run early. It saves a summary of what was checked so far and sets checkSucc, after
    /// which Next no longer advances.
    /// </summary>
    public void OnCancel()
    {
        if (tmpResult != null)
        {
            tmpResult.AppendFormat("{0}检查完毕.一共检查了{1}条列表，含有{2}条脏字列表", string.Format("{0}.txt", m_name), checkNum, dirtyNum);
            tmpResult.AppendLine();
            SaveResult(m_name);
        }
        SetState(State.checkSucc);
    }

    void SetState(State state)
    {
        m_currState = state;

        switch (state)
        {
            case State.start:
                m_uiBtnLabel.text = "开始检测";
                break;
            case State.checking:
                m_uiBtnLabel.text = "检测中..";
                m_uiCancelObj.SetActive(true);
                break;
            case State.checkFail:
                m_uiBtnLabel.text = "检测失败！";
                // Only the fail path clears here; on the success paths SaveResult has already
                // cleared the counters.
                Clear();
                break;
            case State.checkSucc:
                m_uiBtnLabel.text = "重新检查！";
                break;
        }
    }


    /// <summary>
    /// Writes the report to DirtyResult/name.txt under Application.dataPath and replaces any
    /// earlier file. A missing file is created empty, and an existing one is cut to zero length.
    /// The UTF-8 bytes are then written from the start. An empty report writes nothing and leaves
    /// the counters as they are.
    /// </summary>
    void SaveResult(string name)
    {
        if (tmpResult == null || tmpResult.Length <= 0)
        {
            return;
        }

        string mFileBasePath = Application.dataPath + "/DirtyResult";
        if (!Directory.Exists(mFileBasePath))
        {
            Directory.CreateDirectory(mFileBasePath);
        }
        string filePath = mFileBasePath + "/" + name + ".txt";
        if (!File.Exists(filePath))
        {
            File.Create(filePath).Dispose();
        }
        else
        {
            FileStream stream = File.Open(filePath, FileMode.OpenOrCreate, FileAccess.Write);
            if (stream != null)
            {
                stream.Seek(0, SeekOrigin.Begin);
                stream.SetLength(0);
                stream.Close();
            }
        }
        if (File.Exists(filePath))
        {
            byte[] bytes = Encoding.UTF8.GetBytes(tmpResult.ToString());
            FileStream sw = File.OpenWrite(filePath);

            if (sw != null)
            {
                sw.Write(bytes, 0, bytes.Length);
                sw.Close();
                sw.Dispose();
            }
        }
        tmpResult.Remove(0,tmpResult.Length);
        Clear();
    }

    /// <summary>
    /// A missing StrDictionary entry is skipped through Next. Otherwise the text, prefixed with its
    /// file name and ID, goes to the service.
    /// </summary>
    private void UICStrDictionary()
    {
        Tab_StrDictionary t = TableManager.GetStrDictionaryByID(Index, 0);
        if (t == null)
        {
            Next();
            return;
        }
        string content = string.Format("[StrDictionary.txt]ID:{0} 检测内容：{1}", Index, t.StrDictionary);
        if (string.IsNullOrEmpty(content))
        {
            Next();
            return;
        }
        StartUIC(content);
    }

    private void UICCardStory()
    {
        Tab_CardStory t = TableManager.GetCardStoryByID(Index, 0);

        if (t == null)
        {
            Next();
            return;
        }
        // For this table the Poem field is what gets checked.
        string content = string.Format("[CardStory.txt]ID:{0} 检测内容：{1}", Index, t.Poem);
        if (string.IsNullOrEmpty(content))
        {
            Next();
            return;
        }
        StartUIC(content);
    }

    private void UICGuildAnswerQuestion()
    {
        Tab_GuildAnswerQuestion t = TableManager.GetGuildAnswerQuestionByID(Index, 0);

        if (t == null)
        {
            Next();
            return;
        }
        // For this table the Content field is what gets checked.
        string content = string.Format("[GuildAnswerQuestion.txt]ID:{0},检测内容：{1}", Index, t.Content);
        if (string.IsNullOrEmpty(content))
        {
            Next();
            return;
        }
        StartUIC(content);
    }

    /// <summary>
    /// Here Index is a position in the merged list, not a row ID. Positions past the list's end are
    /// skipped one by one until Index exceeds Max.
    /// </summary>
    private void UICRandomNames()
    {
        // The list is filled only while empty, so the four lookups run once for each component and
        // the list is kept across runs.
        if (m_RandomNamesList.Count == 0)
        {
            List<Tab_RandomNames> tmpList = TableManager.GetRandomNamesByID(1);
            if (tmpList != null)
            {
                foreach (var var in tmpList)
                {
                    m_RandomNamesList.Add(var);
                }
            }            
            List<Tab_RandomNames> tmpList1 = TableManager.GetRandomNamesByID(2);
            if (tmpList1 != null)
            {
                foreach (var var in tmpList1)
                {
                    m_RandomNamesList.Add(var);
                }
            }
            List<Tab_RandomNames> tmpList2 = TableManager.GetRandomNamesByID(3);
            if (tmpList2 != null)
            {
                foreach (var var in tmpList2)
                {
                    m_RandomNamesList.Add(var);
                }
            }
            List<Tab_RandomNames> tmpList3 = TableManager.GetRandomNamesByID(4);
            if (tmpList3 != null)
            {
                foreach (var var in tmpList3)
                {
                    m_RandomNamesList.Add(var);
                }
            }
        }
        if (m_RandomNamesList.Count <= Index)
        {
            Next();
            return;
        }
        string content = string.Format("[RandomNames.txt]ID:{0},检测内容：{1}", Index, m_RandomNamesList[Index].Name);
        if (string.IsNullOrEmpty(content))
        {
            Next();
            return;
        }
        StartUIC(content);
    }
}
