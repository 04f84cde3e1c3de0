namespace Bq40z50_SREC_Viewer;

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated]
public class Expiry_Date : Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Button _SubmitButton;

    private System.Windows.Forms.Button _ExitButton;

    private System.Windows.Forms.Label _MyEmailLabel;

    public Expiry_Date()
    {
        FormClosing += ExpiryDateForm_FormClosing;
        Load += ExpiryDate_Load;
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Expiry_Date));
        CodeLabel = new System.Windows.Forms.TextBox();
        KEYTextBox = new System.Windows.Forms.TextBox();
        SubmitButton = new System.Windows.Forms.Button();
        ExitButton = new System.Windows.Forms.Button();
        MyEmailLabel = new System.Windows.Forms.Label();
        ExpLabel2 = new System.Windows.Forms.Label();
        ExpLabel1 = new System.Windows.Forms.Label();
        PictureBox1 = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
        SuspendLayout();
        //
        //CodeLabel
        //
        CodeLabel.BackColor = System.Drawing.SystemColors.Control;
        CodeLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        CodeLabel.Location = new System.Drawing.Point(273, 138);
        CodeLabel.Name = "CodeLabel";
        CodeLabel.Size = new System.Drawing.Size(321, 15);
        CodeLabel.TabIndex = 31;
        //
        //KEYTextBox
        //
        KEYTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        KEYTextBox.Location = new System.Drawing.Point(273, 179);
        KEYTextBox.Name = "KEYTextBox";
        KEYTextBox.Size = new System.Drawing.Size(207, 22);
        KEYTextBox.TabIndex = 32;
        //
        //SubmitButton
        //
        SubmitButton.Location = new System.Drawing.Point(497, 172);
        SubmitButton.Name = "SubmitButton";
        SubmitButton.Size = new System.Drawing.Size(97, 35);
        SubmitButton.TabIndex = 29;
        SubmitButton.Text = "Submit";
        SubmitButton.UseVisualStyleBackColor = true;
        //
        //ExitButton
        //
        ExitButton.Location = new System.Drawing.Point(497, 262);
        ExitButton.Name = "ExitButton";
        ExitButton.Size = new System.Drawing.Size(97, 35);
        ExitButton.TabIndex = 30;
        ExitButton.Text = "OK";
        ExitButton.UseVisualStyleBackColor = true;
        //
        //MyEmailLabel
        //
        MyEmailLabel.AutoSize = true;
        MyEmailLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        MyEmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        MyEmailLabel.ForeColor = System.Drawing.Color.RoyalBlue;
        MyEmailLabel.Location = new System.Drawing.Point(273, 234);
        MyEmailLabel.Name = "MyEmailLabel";
        MyEmailLabel.Size = new System.Drawing.Size(0, 17);
        MyEmailLabel.TabIndex = 27;
        //
        //ExpLabel2
        //
        ExpLabel2.AutoSize = true;
        ExpLabel2.BackColor = System.Drawing.Color.Transparent;
        ExpLabel2.Location = new System.Drawing.Point(327, 212);
        ExpLabel2.Name = "ExpLabel2";
        ExpLabel2.Size = new System.Drawing.Size(96, 16);
        ExpLabel2.TabIndex = 28;
        ExpLabel2.Text = "Contact E-mail:";
        //
        //ExpLabel1
        //
        ExpLabel1.BackColor = System.Drawing.Color.Transparent;
        ExpLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
        ExpLabel1.Location = new System.Drawing.Point(270, 12);
        ExpLabel1.Name = "ExpLabel1";
        ExpLabel1.Size = new System.Drawing.Size(323, 110);
        ExpLabel1.TabIndex = 26;
        ExpLabel1.Text = "Warning!\r\nWin_Notebook_Batt_Logger expired!\r\nContact in E-mail below to get KEY!\r\n\r\nIf you have KEY already,\r\nenter it and press \"Submit\" button.";
        //
        //PictureBox1
        //
        PictureBox1.Image = My.Resources.Resources.Expired;
        PictureBox1.Location = new System.Drawing.Point(16, 12);
        PictureBox1.Name = "PictureBox1";
        PictureBox1.Size = new System.Drawing.Size(248, 284);
        PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        PictureBox1.TabIndex = 25;
        PictureBox1.TabStop = false;
        //
        //Expiry_Date
        //
        AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 16.0f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(610, 309);
        Controls.Add(CodeLabel);
        Controls.Add(KEYTextBox);
        Controls.Add(SubmitButton);
        Controls.Add(ExitButton);
        Controls.Add(MyEmailLabel);
        Controls.Add(ExpLabel2);
        Controls.Add(ExpLabel1);
        Controls.Add(PictureBox1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Expiry_Date";
        Text = "  Warning!";
        ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual System.Windows.Forms.TextBox CodeLabel { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    internal virtual System.Windows.Forms.TextBox KEYTextBox { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    internal virtual System.Windows.Forms.Button SubmitButton
    {
        get => _SubmitButton;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_SubmitButton != null)
            {
                _SubmitButton.Click -= SubmitButton_Click;
            }

            _SubmitButton = value;
            if (_SubmitButton != null)
            {
                _SubmitButton.Click += SubmitButton_Click;
            }
        }
    }

    internal virtual System.Windows.Forms.Button ExitButton
    {
        get => _ExitButton;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_ExitButton != null)
            {
                _ExitButton.Click -= ExitButton_Click;
            }

            _ExitButton = value;
            if (_ExitButton != null)
            {
                _ExitButton.Click += ExitButton_Click;
            }
        }
    }

    internal virtual System.Windows.Forms.Label MyEmailLabel
    {
        get => _MyEmailLabel;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_MyEmailLabel != null)
            {
                _MyEmailLabel.Click -= EmailLabel_Click;
            }

            _MyEmailLabel = value;
            if (_MyEmailLabel != null)
            {
                _MyEmailLabel.Click += EmailLabel_Click;
            }
        }
    }

    internal virtual System.Windows.Forms.Label ExpLabel2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    internal virtual System.Windows.Forms.Label ExpLabel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    internal virtual System.Windows.Forms.PictureBox PictureBox1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    private void ExpiryDateForm_FormClosing(object? sender, FormClosingEventArgs e)
    {
    }

    private void ExpiryDate_Load(object? sender, EventArgs e)
    {
        string text = Interaction.Environ("computername");
        
        if ((Strings.Len(text) > 10))
        {
            text = Strings.Left(text, 10);
        }

        string text2 = SREC_Viewer_Form.HexString(text);
        string text3 = "";
        int num = (int)Math.Round(Strings.Len(text2) / 2.0 - 1.0);

        for (int i = 0; i <= num; i++)
        {
            text3 += Conversion.Hex((Conversions.ToInteger("&H" + Strings.Mid(text2, (i * 2) + 1, 2))) - (i * 2));
        }

        CodeLabel.Text = "Code: " + text3;
        MyEmailLabel.Text = SREC_Viewer_Form.Decrypt(My.MyProject.Forms.SREC_Viewer_Form.My_email);
    }

    private void SubmitButton_Click(object? sender, EventArgs e)
    {
        string text = Interaction.Environ("computername");

        if ((Strings.Len(text) > 10))
        {
            text = Strings.Left(text, 10);
        }

        string text2 = SREC_Viewer_Form.HexString(text);
        string text3 = "";
        int num = (int)Math.Round(Strings.Len(text2) / 2.0 - 1.0);

        for (int i = 0; i <= num; i++)
        {
            text3 += Conversion.Hex((Conversions.ToInteger("&H" + Strings.Mid(text2, (i * 2) + 1, 2))) + (i * 2) + i);
        }

        if ((Operators.CompareString(KEYTextBox.Text, text3, false) == 0))
        {
            My.MyProject.Forms.SREC_Viewer_Form.vntRegItem = DateAndTime.DateAdd("d", 365.0, DateTime.Now);
            Interaction.SaveSetting("BSV", "Usage", "Expiry", SREC_Viewer_Form.Inc(Conversions.ToString(My.MyProject.Forms.SREC_Viewer_Form.vntRegItem)));
            My.MyProject.Forms.SREC_Viewer_Form.ExpDateOK = true;
        }
        else
        {
            My.MyProject.Forms.SREC_Viewer_Form.ExpDateOK = false;
        }

        Close();
    }

    private void EmailLabel_Click(object? sender, EventArgs e)
    {
        Process.Start(new ProcessStartInfo("mailto:" + MyEmailLabel.Text) { UseShellExecute = true });
    }

    private void ExitButton_Click(object? sender, EventArgs e)
    {
        Close();
    }
}
