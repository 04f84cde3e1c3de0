/*
 * Enables visual styles, then runs the message loop until the main form closes.
 */
namespace Bq40z50_SREC_Viewer;

using System;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(My.MyProject.Forms.SREC_Viewer_Form);
    }
}
