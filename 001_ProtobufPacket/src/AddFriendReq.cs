/*
 * Keeps a player's incoming friend requests as a capped, newest-first list that is saved to a
 * per-user JSON file after each change. Each request points back to its owning list, so setting
 * its ReqState re-sorts and saves the whole list. Load restores those back-references after
 * reading the file.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;

[Serializable]
public class AddFriendReq : Relation
{
    /// <summary>
    /// Kept out of serialization so that writing the list to JSON does not loop back through each
    /// request; Load sets it again.
    /// </summary>
    [NonSerialized]
    public AddFriendReqList addFriendReqList;
    public string addFriendMsg;
    public AddFriendReqState m_reqState;

    public AddFriendReq (AddFriendReqList addFriendReqList){
        this.addFriendReqList = addFriendReqList;
    }

    public ProtobufPacket._MsdkPlatData MsdkPlatData;

    // the sender's platform data comes with the request
    public new void Init(ProtobufPacket._DBRelation info)
    {
        // Declared with new rather than override, so a call made through a Relation-typed
        // reference runs only the base Init and leaves MsdkPlatData unset.
        base.Init(info);
        MsdkPlatData = info == null ? null : info.msdkPlatData;
    }

    public string AddFriendMsg
    {
        get { return addFriendMsg; }
        set { addFriendMsg = value; }
    }

    public AddFriendReqState ReqState
    {
        get { return m_reqState; }
        set
        {
            m_reqState = value;
            // A request with no owning list only stores the new state.
            if (addFriendReqList != null)
            {
                addFriendReqList.ListSort();
                addFriendReqList.Save();
            }
        }
    }

    //状态
    public enum AddFriendReqState
    {
        /// <summary>
        /// This is also the default value, so a request whose state was never set counts as pending
        /// in RedPointNum and sorts first.
        /// </summary>
        AGREE = 0,//去同意  
        AGREED,//已经同意
        IGNORE,//取消
        DELETE,//删除
        NORMAL,
        Max,//待加最后一个使用
    }
}

[Serializable]
public class AddFriendReqList
{
    private static int limitNum = 20;//允许存最大数量

    public bool NeedSave = true;
    public static string UserFolder = "/UserDataFolder/";
    //好友申请列表
    public List<AddFriendReq> addFriendReqList = new List<AddFriendReq>();

    public AddFriendReq NewItem()
    {
        AddFriendReq req = new AddFriendReq(this);
        return req;
    }

    public void Add(AddFriendReq req)
    {
        if (req == null)
        {
            return;
        }

        LoadTextureController.LoadTexture(req.Icon, LoadTextureController.BucketType.Head);

        // Drops an older entry with the same Guid so that a resent request replaces it.
        for (int i = 0; i < addFriendReqList.Count; i++)
        {
            if (addFriendReqList[i].Guid == req.Guid)
            {
                addFriendReqList.RemoveAt(i);
            }

        }

        // Example: with 20 entries, the one at index 19 is dropped and the new request goes to
        // index 0, keeping the count at 20.
        if (addFriendReqList.Count >= limitNum)
        {
            addFriendReqList.RemoveAt(addFriendReqList.Count - 1);
        }

        addFriendReqList.Insert(0, req);
        Save();
    }

    public bool IsIn(ulong req)
    {
        foreach (var item in addFriendReqList)
        {
            if (item.Guid == req)
            {
                return true;
            }
        }
        return false;
    }

    public AddFriendReq get(ulong guid)
    {
        foreach (var item in addFriendReqList)
        {
            if (item.Guid == guid)
            {
                return item;
            }
        }
        return null;
    }

    public void Del(ulong guid)
    {
        foreach (var item in addFriendReqList)
        {
            if (item.Guid == guid)
            {
                addFriendReqList.Remove(item);
                return;
            }
        }
    }

    public static string GetFileName()
    {
        // With no logged-in user the name is empty, and Save writes nothing.
        if (LoginData.user == null)
            return string.Empty;
        return AssetManager.UserDataPath + UserFolder + "AddFriendReqList" + LoginData.user.guid.ToString() + ".txt";
    }

    public void Save()
    {
        if (!NeedSave)
            return;
        if (string.IsNullOrEmpty(GetFileName()))
            return;
        // JsonUtility writes the instance fields NeedSave and the request list; static fields such
        // as the cap and the folder are not stored.
        string json = JsonUtility.ToJson(this);
        Games.Utils.WriteStringToFile(GetFileName(), json);
    }

    public void ListSort()
    {
        // Orders by enum value ascending, so AGREE requests come first and NORMAL last; List.Sort
        // is not stable, so requests with equal states may swap places.
        addFriendReqList.Sort(delegate (AddFriendReq a, AddFriendReq b) {
            if (a.ReqState == b.ReqState)
            {
                return 0;
            }
            else if (a.ReqState > b.ReqState)
            {
                return 1;
            }
            return -1;
        });
    }

    public void Load()
    {
        string json = string.Empty;
        if (Games.Utils.ReadFileString(GetFileName(), ref json))
        {
            // Fills this existing instance in place, so references to it stay valid.
            JsonUtility.FromJsonOverwrite(json, this);
            foreach (var item in addFriendReqList)
            {
                item.addFriendReqList = this;
            }
        }
    }

    //有多少未响应的请求
    public int RedPointNum
    {
        get
        {
            int num = 0;
            foreach (var item in addFriendReqList)
            {
                if (item.m_reqState == AddFriendReq.AddFriendReqState.AGREE)
                {
                    ++num;
                }
            }
            return num;
        }
    }
}
