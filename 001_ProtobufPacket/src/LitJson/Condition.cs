/*
 * Internal JSON context states: inside an array or an object, at a property, or at a value.
 */
namespace LitJson
{
    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }
}
