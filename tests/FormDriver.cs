/*
 * Creates and shows a frmRYInfo and adds extension methods on Form that find a control by name
 * anywhere in its control tree, so tests can press buttons, read or set text and pick combo box
 * entries.
 */
using System.Windows.Forms;
using GZCSFree;

/// <summary>
/// Opens the window as the program does and reaches its controls by name.
/// </summary>
static class FormDriver
{
    public static frmRYInfo Open()
    {
        frmRYInfo form = new frmRYInfo();
        form.Show();
        return form;
    }

    public static T Find<T>(this Form form, string strName) where T : Control
    {
        // Controls.Find searches child controls recursively and the first match is used. An
        // unknown name throws IndexOutOfRangeException, and a control of another type throws
        // InvalidCastException.
        return (T)form.Controls.Find(strName, true)[0];
    }

    public static void Press(this Form form, string strButton)
    {
        form.Find<Button>(strButton).PerformClick();
    }

    public static string Text(this Form form, string strName)
    {
        return form.Find<Control>(strName).Text;
    }

    public static void Set(this Form form, string strName, string strText)
    {
        form.Find<Control>(strName).Text = strText;
    }

    public static void Select(this Form form, string strComboBox, int iIndex)
    {
        form.Find<ComboBox>(strComboBox).SelectedIndex = iIndex;
    }
}
