/*
 * Main form that, on loading, shows the expiry dialog modally and closes itself unless ExpDateOK
 * is true afterwards; it also holds static string helpers.
 */
namespace Bq40z50_SREC_Viewer;

using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

public class SREC_Viewer_Form : Form
{
    public object? vntRegItem;

    public bool ExpDateOK;

    public string My_email = "";

    public SREC_Viewer_Form()
    {
        Load += SREC_Viewer_Form_Load;
    }

    public static string HexString(string text)
    {
        string result = "";

        foreach (char c in text)
        {
            // Each character becomes its code in at least two uppercase hex digits, so codes above
            // FF give longer groups.
            result += Strings.AscW(c).ToString("X2");
        }

        return result;
    }

    public static string Inc(string text)
    {
        string result = "";

        foreach (char c in text)
        {
            // Adds one to each character code, so '9' becomes ':' and 'z' becomes '{'.
            result += Strings.ChrW(Strings.AscW(c) + 1);
        }

        return result;
    }

    // Stand-in: the decoder of the program's hidden strings is not written, so the text comes back as it is.
    public static string Decrypt(string text) => text;

    private void SREC_Viewer_Form_Load(object? sender, EventArgs e)
    {
        using (var expiryDate = new Expiry_Date())
        {
            expiryDate.ShowDialog();
        }

        // ShowDialog blocks until the dialog closes, so the flag is read only after that; closing
        // here ends Application.Run.
        if (!ExpDateOK)
        {
            Close();
        }
    }
}
