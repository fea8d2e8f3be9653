/*
 * An inspector property attribute that holds one label string, set by its constructor.
 */
using UnityEngine;

public class CustomLabelAttribute : PropertyAttribute
{
    public string text { get; set; }
    public CustomLabelAttribute(string text)
    {
        this.text = text;
    }
}
