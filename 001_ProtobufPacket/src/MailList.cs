using System.Collections.Generic;

public class   MailList
{
    /// <summary>
    /// Mails from a packet are added unsorted; call sort afterwards if order matters.
    /// </summary>
    List<ProtobufPacket  ._Mail> mails   =new   List<ProtobufPacket  ._Mail>() ;  public  List<ProtobufPacket  ._Mail> Mails{get{return mails;}}public   void Add(ProtobufPacket.GC_MAIL packet)
    {   foreach( ProtobufPacket  ._Mail mail   in  packet.  mails  )
            {   Add(mail, false);
            }
    }public ProtobufPacket ._Mail Get(ulong guid)
	{
		foreach(  ProtobufPacket ._Mail mail  in mails   )
			{if(mail.publicData.guid  == guid)
				{return mail;
				}
					}
		return null;
	}void fillItem(ProtobufPacket ._Mail _m)
	{
	// Fills title, importance, expiry, attachments and content from the system-mail table when
	// tableId is -1 or greater.
	if(_m  == null)
		{return;
		}

	if (_m.publicData.tableId > -1)
		{  Games.Table.Tab_SystemMail tabMail   =  Games.Table     .   TableManager  .   GetSystemMailByID(_m  .publicData.tableId, 0)  ;  if (tabMail != null)
				{
						_m.publicData.title = tabMail.Title;
						_m.publicData.importance = (ProtobufPacket. MailImportance ) tabMail.Importance;
						_m.publicData.overdueTime = tabMail.OverdueTime;
							  if (_m.publicData.attachment == null)
							{
							  _m.publicData.attachment = new List  <  ProtobufPacket   ._MailAttachment    >(); }
						// Stops at the shorter of the id and count lists; id -1 or a count of 0 or
						// less is skipped.
						for(int i = 0; i < tabMail.getItemIdCount() && i < tabMail.getItemNumCount();++i)
						{if (tabMail.GetItemIdbyIndex(i) == -1 || tabMail.GetItemNumbyIndex(i) <= 0)
							{continue;}   ProtobufPacket  ._MailAttachment attach   =new  ProtobufPacket  ._MailAttachment()  ;  attach.tableId= tabMail.GetItemIdbyIndex(i);
								  attach.num    =  tabMail.GetItemNumbyIndex(i)  ;  _m.publicData.attachment.Add(attach);
							}
						
		switch    (  _m.  publicData.  flagType)
					{ case ProtobufPacket.MailFlagType.MAIL_FLAGT_PARAMETER:
							_m.publicData.content = string.Format(tabMail.Content, _m.publicData.content);
					break;

							  case ProtobufPacket.MailFlagType.MAIL_FLAGT_NONE:
									default:
                                _m  .publicData  .content = tabMail.Content  ;  break;
						}
				}
			}
	}public void Add(ProtobufPacket._Mail _m, bool isSort = true)
	{if(_m  == null)
		{return;}for(int i=0;i < mails.Count;++i)
	{
	// A mail with an existing guid replaces the stored one in place and keeps its position,
	// without sorting.
	if( mails[i].  publicData.guid    ==  _m.  publicData.guid )
			{
			mails[i]  = _m;fillItem(_m);
            return;
			}
	}
		fillItem(_m); mails.Add(_m);
	if (isSort)
			{  sort   (  )  ;  }
	}
	/// <summary>
	/// Returns seconds left, or -1 when data is missing; a per-mail overdue time above 0 overrides
	/// the table value.
	/// </summary>
	public static int GetLeftTime(ProtobufPacket  ._Mail mail)
			{     if(mail == null)
					{return -1;
					}
					if(mail.privateData == null  || mail.publicData == null)
				{return -1;
				  }
				int overdueTimes =  mail.publicData.overdueTime;if (mail.publicData.priOverdueTime > 0)
					  { overdueTimes = mail.publicData.priOverdueTime;
					}
					  if (mail.publicData.usePriCreateTimeForOverdueTime)
						{
						// Example: overdue 3600, created at 1000, server time 1600 gives 3000
						// left.
						return overdueTimes - (int)(GameManager.ServerAnsiTime - mail.privateData.createTime);
						}
				return overdueTimes - (int)(GameManager.ServerAnsiTime - mail.publicData.createTime);
				}

	/// <summary>
	/// Counts mails never read (readTime 0 or less) that still have time left.
	/// </summary>
	public   int UnReadNum {get{
	int count  = 0;
	foreach(  ProtobufPacket  ._Mail mail   in mails)
			{if(mail.privateData.readTime  <= 0)
				{ if(GetLeftTime(mail)>0)
						{count++;}
					}
			}
	return count;
				}
		}
	public void sort()
	{  mails.Sort    (sortFunc  )  ;  }
	/// <summary>
	/// Invalid entries sort first; unread mails come before read ones; ties fall to larger
	/// privateData guid first, then larger publicData guid first.
	/// </summary>
	public int sortFunc(ProtobufPacket._Mail a, ProtobufPacket._Mail b)
	{ if (a == null || a.privateData == null || a.publicData == null)
		{if (b == null || b.privateData == null || b.publicData == null)
			{return 0;
			}
			 return -1;
	}   if (b == null || b.privateData == null || b.publicData == null)
		{
		return 1;
		  }
		if(a.privateData.readTime == 0)
		{
		if (b.privateData.readTime == 0)
			{
					// Never returns 0 for two valid mails, even when both guids match.
					if (a.privateData.guid == b.privateData.guid)
						{  if  (  a.publicData  .guid  > b.  publicData.guid )
								  {return - 1;}
								  return 1;
						}    if (a.privateData.guid > b.privateData.guid)
								  {return -1;
								  }
								  return 1;
					}  return -1;
		}
		if(b.privateData.readTime == 0)
		{
		return 1;
		  }   if (a.privateData.createTime ==  b.  privateData.createTime)
			{
			if (a.privateData.guid == b.privateData.guid)
							{  if (a.publicData.guid > b.publicData.guid)
									{return -1;
									}
									return 1;
							}
			if(a.privateData.guid >  b  .privateData.guid)
						{
						return -1;
						}
					return 1;
		}
		// Among read mails, newer createTime comes first.
		if(a.privateData.createTime > b.privateData.createTime)
		{
		return -1;
		  }    return 1;
	}
	/// <summary>
	/// Removes only the first mail with this guid.
	/// </summary>
	public bool Del(ulong guid)
	{
	for(int i=0;i< mails.Count;++i)
		{if( mails[i].publicData.guid == guid)
			{mails.RemoveAt(i);return true;}
		}
	return false;
	  }
	public bool Del(ProtobufPacket    ._Mail _m)
	{
	if (_m == null)
		{return false;
		}
		return   Del(_m.  publicData.guid)  ;  }
	public bool IsIn(ulong guid)
	{
	for(int i=0;i< mails.Count;++i)
		{if( mails[i].publicData.guid == guid)
			{return true;
			  }
		}
	return false;
	  }}
