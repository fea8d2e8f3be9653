using System;

/// <summary>
/// Marks a class whose GetBindList supplies Lua registrations; the number orders the binders.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class LuaBinderAttribute : Attribute
{
    public int order;

    public LuaBinderAttribute(int order)
    {
        this.order = order;
    }
}
