/*
 * Loads the agreement text shipped in StreamingAssets and shows it in a label. Start launches a
 * coroutine that waits for DownloadHelper.GetWWWRes to return the WWW result through a callback.
 * On a null result or an error it sets isReadSuccess to false and stops; otherwise GetTextContent
 * writes the text into UiLabel. Awake and OnDestroy keep the static instance pointing at the live
 * component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// LoginScene 所用读取静态协议
/// </summary>

public class ReadTextUtil : MonoBehaviour {

    public static ReadTextUtil _InstanceReadTextUtil;

    /// <summary>
    /// WWW 读取的文本来源
    /// </summary>
    public bool isReadSuccess = false;
    public UILabel UiLabel = null;
	// Use this for initialization
	void Awake ()
	{
	    _InstanceReadTextUtil = this;
	}

    void OnDestroy()
    {
        _InstanceReadTextUtil = null;
    }

	// Use this for initialization
	void Start ()
	{
	    
	    StartReadText();
	}
    /// <summary>
    /// 开始读取静态文本
    /// </summary>
    public void StartReadText()
    {
        StartCoroutine(DownTextEnumerator());
    }
    /// <summary>
    /// 从本地现在文本协议
    /// </summary>
    /// <returns></returns>
    IEnumerator DownTextEnumerator()
    {
        string path = string.Empty;
         path = Application.streamingAssetsPath + "/" + "Agreement.txt";
        
        WWW retWWWAgreement = null;

        // The lambda stores the result in the local variable, which is read only after the nested
        // coroutine has finished.
        yield return StartCoroutine(DownloadHelper.GetWWWRes(path, value => retWWWAgreement = value));
        if (retWWWAgreement == null || !string.IsNullOrEmpty(retWWWAgreement.error))
        {
            isReadSuccess = false;
            yield break;
        }
        GetTextContent(retWWWAgreement);
        yield return null;
    }
    /// <summary>
    /// 获得来自本地文本的字段赋值给Label 显示
    /// </summary>
    /// <returns></returns>
    public void GetTextContent(WWW data)
    {
        // UiLabel must be assigned beforehand. Each "#r" marker becomes a line break, so "a#rb"
        // shows as two lines.
        UiLabel.text = data.text.Replace("#r","\n");



    }
}
