/*
 * Holds one command key and a list of string values, both starting empty.
 */
using System;
using System.Collections.Generic;

namespace Games
{
    public class GMCmd
    {
        public String m_szKey = String.Empty;
        public List<String> m_szValue = new List<String>();
    }
}
