using System.Collections.Generic;
using System.IO;
using Games.Table;
using UnityEngine;

namespace Games
{
    // The local resource version, the updates' checks, the opening movie, the platform's settings
    // and the debug commands.
    public static partial class Utils
    {
        private const string RES_VERSION_FILE = "ResVersion.dat";
        private const string GRAY_UPDATE_FILE = "GrayUpdateID.dat";

        // a number kept in a file of the persistent path, else of the streaming assets, else 0
        private static int ReadLocalNumber(string fileName)
        {
            foreach (string dir in new string[] { Application.persistentDataPath, Application.streamingAssetsPath })
            {
                string text = string.Empty;
                int value;
                if (ReadFileString(Path.Combine(dir, fileName), ref text) && int.TryParse(text.Trim(), out value))
                {
                    return value;
                }
            }
            return 0;
        }

        public static int ReadLocalResVersion()
        {
            return ReadLocalNumber(RES_VERSION_FILE);
        }

        public static int ReadLocalGrayUpdateID()
        {
            return ReadLocalNumber(GRAY_UPDATE_FILE);
        }

        // an update's version "a.b.res.audit" may be applied when its resource number is newer
        public static bool CheckUpdateRes(string versionStr)
        {
            if (string.IsNullOrEmpty(versionStr))
            {
                return false;
            }
            string[] parts = versionStr.Split('.');
            int resVersion;
            if (parts.Length < 3 || !int.TryParse(parts[2], out resVersion))
            {
                return false;
            }
            return resVersion > ReadLocalResVersion();
        }

        // the downloaded resources and their version go: the next start takes the shipped ones
        public static void DeleteLocalRes()
        {
            DeleteFolder(AssetManager.ResDownloadPath);
            DeleteFile(Path.Combine(Application.persistentDataPath, RES_VERSION_FILE));
            DeleteFile(Path.Combine(Application.persistentDataPath, GRAY_UPDATE_FILE));
        }

        // the server refuses a client whose resources are too old: they must be updated first
        public static void ShowResForceUpdate()
        {
            LogModule.WarningLog("the resources (version " + ReadLocalResVersion() + ") are older than the server accepts", true);
            MessageBoxController.OpenOK("Resources " + ReadLocalResVersion() + " < server", string.Empty, Application.Quit, string.Empty, -1);
        }

        // the opening movie; this machine has no movie player, so it only logs
        public static void PlayStartCG(bool bCanSkip)
        {
            LogModule.DebugLog("opening movie: no movie player here, skipped", true);
        }

        // on an emulator the player is told how the keys map
        public static void UseTencentEmulatorTip()
        {
            if (PlatformHelper.IsEmulator())
            {
                CenterNotice("Emulator: keys are mapped to touches");
            }
        }

        // the web addresses of the platform the game runs on
        public static Tab_PlatformPath GetPlatformPath()
        {
            return TableManager.GetPlatformPathByID(GameManager.SystemPlatId, 0);
        }

        // whether the channel the player logged in through is one of the channel group's rows
        public static bool IsChannelInGroup(int groupId)
        {
            List<Tab_Channel> channels = TableManager.GetChannelByID(groupId);
            int loginChannel;
            if (channels == null || Msdk.WGPlatform.Instance == null
                || !int.TryParse(Msdk.WGPlatform.Instance.WGGetChannelId(), out loginChannel))
            {
                return false;
            }
            foreach (Tab_Channel channel in channels)
            {
                if (channel != null && channel.ChannelId == loginChannel)
                {
                    return true;
                }
            }
            return false;
        }

        // a debug command (",,cmd args") to the server
        public static void ProcessGMCmd(string cmd)
        {
            if (string.IsNullOrEmpty(cmd))
            {
                return;
            }
            CG_GMCMDSTR_PAK pak = new CG_GMCMDSTR_PAK();
            pak.data.cmdstr = cmd;
            pak.SendPacket();
        }
    }
}
