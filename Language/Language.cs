using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Translates the texts of a form. The original text of each translatable control is its Tag,
/// which the designers set equal to Text, so a form can be relabelled again after its Text has
/// already been changed once.
/// </summary>
public class Language
{
    public struct _LangInfo
    {
        public string OriText;
        public string ChangeText;
    }

    /// <summary>
    /// Appends the original (trimmed) texts of the control and of all its children to list.
    /// The language files' keys are trimmed, so a text such as "File Name : " is kept trimmed.
    /// </summary>
    public void LoadControlString(Control IControl, ref List<string> list)
    {
        string str = OriginalText(IControl);
        if (str != "" && !list.Contains(str)) list.Add(str);
        foreach (Control child in IControl.Controls)
            LoadControlString(child, ref list);
    }

    /// <summary>
    /// Sets the Text of the control and of all its children whose original text is in list.
    /// </summary>
    public void SetControlString(Control IControl, ref List<_LangInfo> list)
    {
        string str = OriginalText(IControl);
        if (str != "")
        {
            foreach (_LangInfo info in list)
            {
                if (info.OriText == str)
                {
                    IControl.Text = info.ChangeText;
                    break;
                }
            }
        }
        foreach (Control child in IControl.Controls)
            SetControlString(child, ref list);
    }

    private static string OriginalText(Control IControl)
    {
        return IControl.Tag is string ? ((string)IControl.Tag).Trim() : "";
    }
}
