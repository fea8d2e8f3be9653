// Stand-in for the Pandora SDK's Lua binding base: plain, there is no Lua state, so nothing reads or pushes a value.
using System;

namespace garrobex.pandora
{
    public delegate int LuaCSFunction(IntPtr l);

    public class LuaObject
    {
        public static object checkSelf(IntPtr l)
        {
            return null;
        }

        public static bool checkType(IntPtr l, int p, out string v)
        {
            v = null;
            return false;
        }

        public static void pushValue(IntPtr l, bool v)
        {
        }

        public static void pushValue(IntPtr l, string v)
        {
        }

        public static int error(IntPtr l, Exception e)
        {
            return 0;
        }

        public static void getTypeTable(IntPtr l, string t)
        {
        }

        public static void addMember(IntPtr l, LuaCSFunction func)
        {
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool isInstance)
        {
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
        }
    }
}
