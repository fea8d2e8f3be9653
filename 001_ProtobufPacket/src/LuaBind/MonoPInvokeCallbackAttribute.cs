using System;

/// <summary>
/// Marks a static method that native Lua calls back into; ahead-of-time builds keep such methods.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
