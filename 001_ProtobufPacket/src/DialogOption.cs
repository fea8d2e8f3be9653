/*
 * Holds one option of an NPC dialog row. The constructor copies the row's Id and, for the given
 * option index, the option's type, subtype, int, float and string parameters and content text from
 * the table's accessors. The numeric fields hold -1 and the strings are empty until the
 * constructor fills them.
 */
using Games.Table;

public class DialogOption
{
    public enum Option_Type
    {
        None = -1,
    }

    public float FloatParam;
    public int DialogID = -1;
    public int OptionID = -1;
    public int OptionType = -1;
    public int OptionSubType = -1;
    public int IntParam = -1;
    public string StringParam = string.Empty;
    public string Content = string.Empty;

    public DialogOption(Tab_NpcDialog tabDialog, int index)
    {
        DialogID = tabDialog.Id;
        OptionID = index;
        OptionType = tabDialog.GetOptionTypebyIndex(index);
        OptionSubType = tabDialog.GetOptionSubTypebyIndex(index);
        IntParam = tabDialog.GetOptionIntParambyIndex(index);
        FloatParam = tabDialog.GetOptionFloatParambyIndex(index);
        StringParam = tabDialog.GetOptionStringParambyIndex(index);
        Content = tabDialog.GetOptionContentbyIndex(index);
    }
}
