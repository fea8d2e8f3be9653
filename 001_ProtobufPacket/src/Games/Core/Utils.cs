using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Games.GlobeDefine;
using UnityEngine;
using UnityEngine.AI;

namespace Games
{
    /// <summary>
    /// The game's helpers: time on the server's clock, files, strings, objects, notices. The parts
    /// that need the tables, the UI or the network stand in the other Utils.*.cs files.
    /// </summary>
    public static partial class Utils
    {
        public const string PhotoAtlas = "Photo";
        public const string RoguelikeAtlas = "Roguelike";
        private static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        #region time
        // seconds since 1970 on this machine's clock
        public static long GetTimeStamp()
        {
            return (long)(DateTime.UtcNow - UNIX_EPOCH).TotalSeconds;
        }

        // this machine's clock set right by the server's
        public static long GetCalibratedLoacalTimeStamp()
        {
            return GetTimeStamp() + GameManager.DValueTime;
        }

        // a time in seconds since 1970 as the server's wall clock shows it (its time zone offset,
        // in seconds, comes with the game config)
        public static DateTime GetServerAnsiDateTime(long ansiTime)
        {
            return new DateTime(1970, 1, 1).AddSeconds(ansiTime + GameManager.TimeZoonOffest);
        }

        public static DateTime GetServerAnsiDateTime(ulong ansiTime)
        {
            return GetServerAnsiDateTime((long)ansiTime);
        }

        // a time in seconds since 1970 as this machine's wall clock shows it
        public static DateTime GetAnsiDateTime(long ansiTime)
        {
            return UNIX_EPOCH.AddSeconds(ansiTime).ToLocalTime();
        }

        public static DateTime GetServerDateTime()
        {
            return GetServerAnsiDateTime(GameManager.ServerAnsiTime);
        }

        public static DateTime GetServerTime()
        {
            return GetServerDateTime();
        }

        // 20240131
        public static int DateToNumeralDay(DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }

        // 20240131235959
        public static long DateToNumeralTime(DateTime date)
        {
            return DateToNumeralDay(date) * 1000000L + date.Hour * 10000 + date.Minute * 100 + date.Second;
        }

        public static int GetCurrentNumeralDay()
        {
            return DateToNumeralDay(GetServerDateTime());
        }

        // the date of a number 20240131235959 (or of a day 20240131)
        public static DateTime GetNumeralDateTime(long numeral)
        {
            if (numeral < 100000000L)
            {
                numeral *= 1000000L;
            }
            int second = (int)(numeral % 100);
            int minute = (int)(numeral / 100 % 100);
            int hour = (int)(numeral / 10000 % 100);
            int day = (int)(numeral / 1000000 % 100);
            int month = (int)(numeral / 100000000 % 100);
            int year = (int)(numeral / 10000000000L);
            if (year <= 0 || month <= 0 || day <= 0)
            {
                return DateTime.MinValue;
            }
            return new DateTime(year, month, day, hour, minute, second);
        }

        // a day 20240131 and an hour of it
        public static DateTime GetFormatDateTime(int date, int hour = 0)
        {
            return GetNumeralDateTime(date).AddHours(hour);
        }

        public static bool IsAcrossDay(long lastTime, long nowTime)
        {
            return GetAcrossDays(lastTime, nowTime) != 0;
        }

        // the days from the one of fromTime to the one of toTime, on the server's calendar
        public static int GetAcrossDays(long fromTime, long toTime)
        {
            return (int)(GetServerAnsiDateTime(toTime).Date - GetServerAnsiDateTime(fromTime).Date).TotalDays;
        }

        public static DayOfWeek GetDayOfWeek(int year, int month, int day)
        {
            return new DateTime(year, month, day).DayOfWeek;
        }

        public static void GetDurationHourFromSec(long seconds, ref int hour, ref int minute, ref int second)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            hour = (int)(seconds / 3600);
            minute = (int)(seconds % 3600 / 60);
            second = (int)(seconds % 60);
        }

        public static void GetDurationDayFromSec(long seconds, ref int day, ref int hour, ref int minute, ref int second)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            day = (int)(seconds / 86400);
            GetDurationHourFromSec(seconds % 86400, ref hour, ref minute, ref second);
        }

        // 01:02:03, with the days' hours counted in
        public static string GetTimeCDString(TimeSpan span)
        {
            if (span.TotalSeconds < 0)
            {
                span = TimeSpan.Zero;
            }
            return string.Format("{0:D2}:{1:D2}:{2:D2}", (int)span.TotalHours, span.Minutes, span.Seconds);
        }

        public static string GetTimeCDStringEx(int seconds)
        {
            return GetTimeCDString(TimeSpan.FromSeconds(seconds));
        }

        // hh:mm of an hour and the minutes after it
        public static string GetTimeFormat(int hour, int minutes)
        {
            int total = hour * 60 + minutes;
            return string.Format("{0:D2}:{1:D2}", total / 60 % 24, total % 60);
        }

        // the time since the last login or logout; online when the login is the later one
        public static TimeSpan GetTimeFromLastOnline(long lastLogin, long lastLogout)
        {
            if (lastLogin >= lastLogout)
            {
                return TimeSpan.Zero;
            }
            return TimeSpan.FromSeconds(Math.Max(0, GameManager.ServerAnsiTime - lastLogout));
        }
        #endregion

        #region files
        public static void WriteStringToFile(string path, string text)
        {
            CheckTargetPath(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public static void AppendStringToFile(string path, string text)
        {
            CheckTargetPath(Path.GetDirectoryName(path));
            File.AppendAllText(path, text);
        }

        public static bool ReadFileString(string path, ref string text)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            text = File.ReadAllText(path);
            return true;
        }

        // makes the folder when it is not there
        public static void CheckTargetPath(string path)
        {
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public static void DeleteFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        public static string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        // the files under path with the extension, as paths relative to path, into list
        public static void GetFileListByPathAndType(List<string> list, string path, string extension)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(path, "*" + extension, SearchOption.AllDirectories))
            {
                list.Add(file.Substring(path.Length).TrimStart('/', '\\').Replace('\\', '/'));
            }
        }

        public static string GetMD5Hash(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(filePath))
            {
                return ToHex(md5.ComputeHash(stream));
            }
        }

        public static string GetStringMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        private static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        // the file name of a picture's address
        public static string GetPicUrlName(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return string.Empty;
            }
            string name = url;
            int query = name.IndexOf('?');
            if (query >= 0)
            {
                name = name.Substring(0, query);
            }
            return name.Substring(name.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
        }
        #endregion

        #region strings
        // "&key=value" of an address's query; the value escaped when bEscape
        public static string AppendUrl(string key, string value, bool bEscape = true)
        {
            return "&" + key + "=" + (bEscape ? UrlEncode(value) : value);
        }

        public static string UrlEncode(string text)
        {
            return Uri.EscapeDataString(text ?? string.Empty);
        }

        public static List<string> Split(string text, string separator)
        {
            List<string> parts = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return parts;
            }
            parts.AddRange(text.Split(new string[] { separator }, StringSplitOptions.None));
            return parts;
        }

        // the pieces between each start and the end after it: "{a}{b}" gives a and b
        public static List<string> Split(string text, string start, string end)
        {
            List<string> parts = new List<string>();
            int pos = 0;
            while (!string.IsNullOrEmpty(text) && pos < text.Length)
            {
                int startAt = text.IndexOf(start, pos, StringComparison.Ordinal);
                if (startAt < 0)
                {
                    break;
                }
                int endAt = text.IndexOf(end, startAt + start.Length, StringComparison.Ordinal);
                if (endAt < 0)
                {
                    break;
                }
                parts.Add(text.Substring(startAt + start.Length, endAt - startAt - start.Length));
                pos = endAt + end.Length;
            }
            return parts;
        }

        public static void ShuffleList<T>(List<T> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = UnityEngine.Random.Range(0, i + 1);
                T tmp = list[i];
                list[i] = list[j];
                list[j] = tmp;
            }
        }

        // a guid's hex text, as the web services name a role
        public static string GuidHex(ulong guid)
        {
            return guid.ToString("X16");
        }

        // the player menus' chat: opens the chat with the player (the conversation is made if
        // there is none)
        public static void ReqBeginChat(ulong guid, string name, ulong icon, int level, int headFrame)
        {
            SocialController.Show(guid, name, icon, level, headFrame);
        }

        // the player menus' guild invitation
        public static void ReqInviteGuild(ulong guid, string name)
        {
            GameManager.PlayerDataPool.GuildData.Invite(guid, name);
        }

        // the world (server) a guid was made on: its top 16 bits (also called on the guid itself)
        public static int GetWorldIdByGuid(this ulong guid)
        {
            return (int)(guid >> 48);
        }

        public static bool IsSameWorld(ulong guid1, ulong guid2)
        {
            return GetWorldIdByGuid(guid1) == GetWorldIdByGuid(guid2);
        }

        // "r,g,b" with values 0-255, as the tables (DyeColor) write a colour
        public static Color ParseColor(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Color.white;
            }
            string[] rgb = text.Split(',');
            return new Color(int.Parse(rgb[0]) / 255f, int.Parse(rgb[1]) / 255f, int.Parse(rgb[2]) / 255f);
        }
        #endregion

        #region objects
        public static T TryAddComponent<T>(this GameObject obj) where T : Component
        {
            T comp = obj.GetComponent<T>();
            if (null == comp)
            {
                comp = obj.AddComponent<T>();
            }
            return comp;
        }

        public static void SetAllChildLayer(Transform root, int layer, int exceptLayer = -1)
        {
            if (null == root)
            {
                return;
            }
            if (root.gameObject.layer != exceptLayer)
            {
                root.gameObject.layer = layer;
            }
            for (int i = 0; i < root.childCount; i++)
            {
                SetAllChildLayer(root.GetChild(i), layer, exceptLayer);
            }
        }

        // removes the children of a grid
        public static void CleanGrid(this GameObject grid)
        {
            if (null == grid)
            {
                return;
            }
            Transform trans = grid.transform;
            for (int i = trans.childCount - 1; i >= 0; i--)
            {
                GameObject child = trans.GetChild(i).gameObject;
                child.transform.SetParent(null);
                GameObject.Destroy(child);
            }
        }

        // the server's facing is an angle in radians around the up axis
        public static Quaternion DirServerToClient(float dir)
        {
            return Quaternion.Euler(0f, 90f - dir * Mathf.Rad2Deg, 0f);
        }

        public static bool SamplePosition(Vector3 pos, out NavMeshHit hit)
        {
            return NavMesh.SamplePosition(pos, out hit, 5f, NavMesh.AllAreas);
        }
        #endregion

        #region notices
        public static void CenterNotice(string text, bool bFilter = true)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            LogModule.DebugLog("CenterNotice: " + text);
            if (null != CenterNoticeController.Instance)
            {
                CenterNoticeController.Instance.HandleNewNotice(text, bFilter);
                return;
            }
            UIManager.ShowUI(UIInfo.CenterNotice, delegate(bool bSuccess, object param)
            {
                if (bSuccess && null != CenterNoticeController.Instance)
                {
                    CenterNoticeController.Instance.StartCoroutine(CenterNoticeAfterStart(text, bFilter));
                }
            });
        }

        // the window's Start empties its lines, so the notice that opened it goes in a frame later
        private static System.Collections.IEnumerator CenterNoticeAfterStart(string text, bool bFilter)
        {
            yield return null;
            CenterNoticeController.Instance.HandleNewNotice(text, bFilter);
        }

        public static void CenterNotice(int dicId, bool bFilter = true)
        {
            CenterNotice(StrDictionary.GetDicByID(dicId), bFilter);
        }

        // the UIInfo entry of a field name
        public static UIPathData GetUIPathDataByMemberName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            FieldInfo field = typeof(UIInfo).GetField(name, BindingFlags.Public | BindingFlags.Static);
            return null == field ? null : field.GetValue(null) as UIPathData;
        }
        #endregion
    }
}
