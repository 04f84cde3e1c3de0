/*
 * Tests the expiry dialog and the main form's startup through real Windows Forms message loops, so
 * parallel test runs are disabled. One test sets the machine-name variable and reads the code
 * label. Two run the main form, find the open expiry dialog with a timer, click a button on it,
 * and check that both forms closed. A helper bounds each run to about ten seconds.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Bq40z50_SREC_Viewer.Tests;

using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ExpiryDateTests
{
    [Fact]
    public void CodeLabelShowsCodeOfFirstTenCharactersOfMachineName()
    {
        // Twelve characters, so the label proves only ten are used.
        Environment.SetEnvironmentVariable("computername", "ABCDEFGHIJKL");

        using (var dialog = new Expiry_Date())
        {
            dialog.Show();

            // 'A'..'J' are 41..4A hex, each less twice its index.
            Assert.Equal("Code: 41403F3E3D3C3B3A3938", dialog.CodeLabel.Text);
        }
    }

    [Fact]
    public void WrongKeySubmittedClosesDialogAndMainForm()
    {
        var mainForm = My.MyProject.Forms.SREC_Viewer_Form;
        // Set true first, so the later false assertion proves the wrong key cleared it.
        mainForm.ExpDateOK = true;

        var dialog = RunMainFormWith(expiryDate =>
        {
            expiryDate.KEYTextBox.Text = "WRONG";
            expiryDate.SubmitButton.PerformClick();
        });

        Assert.False(mainForm.ExpDateOK);
        Assert.False(dialog.Visible);
        Assert.True(mainForm.IsDisposed);
    }

    [Fact]
    public void OkClosesDialogAndMainForm()
    {
        var mainForm = My.MyProject.Forms.SREC_Viewer_Form;

        var dialog = RunMainFormWith(expiryDate => expiryDate.ExitButton.PerformClick());

        Assert.False(dialog.Visible);
        Assert.True(mainForm.IsDisposed);
    }

    [Fact]
    public void IncMovesEachCharacterUpByOne()
    {
        Assert.Equal("1:b{", SREC_Viewer_Form.Inc("09az"));
    }

    // Runs the program's main form; once the expiry dialog is open, acts on it as a user would.
    private static Expiry_Date RunMainFormWith(Action<Expiry_Date> act)
    {
        Expiry_Date? dialog = null;
        int ticks = 0;

        // Ticks every 100 ms; past 100 ticks, about ten seconds, Application.Exit stops a run that
        // never closes.
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                if (++ticks > 100)
                {
                    Application.Exit();
                }
                else if (dialog == null)
                {
                    // Acts only once, on the first visible dialog; later ticks just count toward
                    // the limit.
                    dialog = Application.OpenForms.OfType<Expiry_Date>().FirstOrDefault(form => form.Visible);
                    if (dialog != null)
                    {
                        act(dialog);
                    }
                }
            };
            timer.Start();
            // Blocks until the main form closes or the timer calls Application.Exit.
            Application.Run(My.MyProject.Forms.SREC_Viewer_Form);
        }

        Assert.True(ticks <= 100, "The program was still running after ten seconds.");
        Assert.NotNull(dialog);
        return dialog!;
    }
}
