using System;
using System.IO;
using UnityEngine;
using Xunit;

// Jobs 14 to 16 (mail, friends, chat) from the program's start, through their entries and the windows' handlers,
// against the server stand-in (its records of other players and the mails of GameServer.txt).
[Collection("EngineLoop")]
public class SocialTests : IClassFixture<LobbyFixture>
{
    // what the server stand-in answered while the action and a few frames ran
    static string Answered(Action action)
    {
        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(TextWriter.Synchronized(log));
        try
        {
            action();
            LobbyFixture.RunFrames(() => false, 0.5);
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    static void Click(Transform row)
    {
        UIEventListener.Get(row.gameObject).onClick(row.gameObject);
    }

    // Mail: the two mails that the server sends a new player; opening one reads it, the gift's item goes to the
    // bag, and the mails read and emptied are deleted. A mail without items sends nothing when taken from.
    [Fact]
    public void MailIsReadItsItemTakenAndDeleted()
    {
        MailList mails = GameManager.PlayerDataPool.Mails;
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails.Count == 2, 10), "two mails");
        MainUI.Ins.OpenMailRoot();
        Assert.True(LobbyFixture.RunFrames(() => MailController.Instance() != null, 5), "the mail box");
        MailController box = MailController.Instance();
        Transform rows = box.m_MailListWrap.m_WrapContent.transform;
        Assert.Equal("Welcome", rows.GetChild(0).GetComponent<UILabel>().text);
        Assert.Equal("Gift", rows.GetChild(1).GetComponent<UILabel>().text);

        Click(rows.GetChild(0));
        Assert.Equal("A first mail from the local server.", box.m_ContentLabel.text);
        Assert.False(box.m_GetItemBtn.activeSelf);
        Assert.DoesNotContain("CG_MAIL_OPERATION", Answered(box.OnClickGetItem));

        Click(rows.GetChild(1));
        Assert.Equal("Gift", box.m_TitleLabel.text);
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails[1].privateData.readTime > 0, 5), "read");
        Assert.True(box.m_GetItemBtn.activeSelf);

        box.OnClickGetItem();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1) == 5, 5), "the item");
        Assert.True(mails.Mails[1].privateData.receivedTime > 0);
        Assert.False(box.m_GetItemBtn.activeSelf);

        box.OnClickDelete();
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails.Count == 0, 5), "deleted");
        Assert.True(box.m_EmptyObj.activeSelf);
        Assert.Equal(string.Empty, box.m_TitleLabel.text);
        box.OnClickClose();
    }
}
