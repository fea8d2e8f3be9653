// Stand-in for the Pandora activity SDK: plain, as a device without the service: commands and panels do nothing, icon and text requests answer empty.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace garrobex.pandora
{
    public class Pandora
    {
        private static readonly Pandora s_instance = new Pandora();

        private Action<Dictionary<string, string>> m_gameCallback;
        private Func<Dictionary<string, string>> m_getAccountToken;
        private Dictionary<string, string> m_userData;
        private UIFont m_uiFont;

        public static Pandora Instance { get { return s_instance; } }

        public int NGUIVersion { get; set; }

        public void Init(Vector2 designSize, bool isProductEnvironment, string controllerName)
        {
        }

        public void SetGameCallback(Action<Dictionary<string, string>> callback)
        {
            m_gameCallback = callback;
        }

        public void SetGetAccountTokenDelegate(Func<Dictionary<string, string>> getToken)
        {
            m_getAccountToken = getToken;
        }

        public void SetUIFont(UIFont font)
        {
            m_uiFont = font;
        }

        public void SetUserData(Dictionary<string, string> userData)
        {
            m_userData = userData;
        }

        public void Logout()
        {
            m_userData = null;
        }

        // No activity is served, so no command opens or changes a panel.
        public void Do(Dictionary<string, string> cmd)
        {
        }

        public void SetPanelParent(string panelName, GameObject parent)
        {
        }

        public void GetIcon(string path, Action<Texture2D> callback)
        {
            if (callback != null)
                callback(null);
        }

        public void GetDesc(string path, Action<string> callback)
        {
            if (callback != null)
                callback(string.Empty);
        }
    }
}
