/*
 * Edits three values in Settings.Default. The constructor copies them into the controls. Save
 * writes them back and persists them, then copies the time-out and keyboard choice into GlbVar,
 * where the running program reads them. Full screen is only stored, so it has no effect until the
 * next start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Prolink.Properties;

namespace Prolink
{
    /// <summary>
    /// Session time-out in seconds (0 = none), on-screen keyboard and full screen. Save keeps them
    /// in the settings; time-out and keyboard apply at once, full screen at the next start.
    /// </summary>
    public class ProgramSettingFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private GroupControl GrpBox_Setting;
        private Label label1;
        /// <summary>
        /// The designer limits this to 0–86400, which is one day in seconds.
        /// </summary>
        private NumericUpDown Txt_TimeOut;
        private CheckBox Chk_ScreenKeyboard;
        private CheckBox Chk_FullScreen;
        private DevExpress.XtraEditors.SimpleButton Btn_Save;
        private DevExpress.XtraEditors.SimpleButton Btn_Cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GrpBox_Setting = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_TimeOut = new System.Windows.Forms.NumericUpDown();
            this.Chk_ScreenKeyboard = new System.Windows.Forms.CheckBox();
            this.Chk_FullScreen = new System.Windows.Forms.CheckBox();
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TimeOut)).BeginInit();
            this.GrpBox_Setting.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 36);
            this.label1.Name = "label1";
            this.label1.Text = "Time-out (sec) :";
            // 
            // Txt_TimeOut
            // 
            this.Txt_TimeOut.Location = new System.Drawing.Point(140, 32);
            this.Txt_TimeOut.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.Txt_TimeOut.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Txt_TimeOut.Name = "Txt_TimeOut";
            this.Txt_TimeOut.Size = new System.Drawing.Size(80, 22);
            this.Txt_TimeOut.TabIndex = 0;
            // 
            // Chk_ScreenKeyboard
            // 
            this.Chk_ScreenKeyboard.AutoSize = true;
            this.Chk_ScreenKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.Chk_ScreenKeyboard.Location = new System.Drawing.Point(16, 64);
            this.Chk_ScreenKeyboard.Name = "Chk_ScreenKeyboard";
            this.Chk_ScreenKeyboard.TabIndex = 1;
            this.Chk_ScreenKeyboard.Text = "On-screen keyboard";
            // 
            // Chk_FullScreen
            // 
            this.Chk_FullScreen.AutoSize = true;
            this.Chk_FullScreen.BackColor = System.Drawing.Color.Transparent;
            this.Chk_FullScreen.Location = new System.Drawing.Point(16, 90);
            this.Chk_FullScreen.Name = "Chk_FullScreen";
            this.Chk_FullScreen.TabIndex = 2;
            this.Chk_FullScreen.Text = "Full screen (at the next start)";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(112, 122);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(63, 25);
            this.Btn_Save.TabIndex = 3;
            this.Btn_Save.Text = "Save";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(181, 122);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 4;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_Setting
            // 
            this.GrpBox_Setting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_Setting.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_Setting.Controls.Add(this.label1);
            this.GrpBox_Setting.Controls.Add(this.Txt_TimeOut);
            this.GrpBox_Setting.Controls.Add(this.Chk_ScreenKeyboard);
            this.GrpBox_Setting.Controls.Add(this.Chk_FullScreen);
            this.GrpBox_Setting.Controls.Add(this.Btn_Save);
            this.GrpBox_Setting.Controls.Add(this.Btn_Cancel);
            this.GrpBox_Setting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_Setting.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_Setting.Name = "GrpBox_Setting";
            this.GrpBox_Setting.Size = new System.Drawing.Size(260, 160);
            this.GrpBox_Setting.TabIndex = 5;
            this.GrpBox_Setting.Text = "Program Settings";
            // 
            // ProgramSettingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(264, 164);
            this.Controls.Add(this.GrpBox_Setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgramSettingFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Program Settings";
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TimeOut)).EndInit();
            this.GrpBox_Setting.ResumeLayout(false);
            this.GrpBox_Setting.PerformLayout();
            this.ResumeLayout(false);
        }

        public ProgramSettingFrm()
        {
            InitializeComponent();
            // Clamps a negative stored time-out to 0, because NumericUpDown rejects a Value below
            // its Minimum.
            Txt_TimeOut.Value = Math.Max(0, Settings.Default.TimeOut);
            Chk_ScreenKeyboard.Checked = Settings.Default.ScreenKeyboard;
            Chk_FullScreen.Checked = Settings.Default.FullScreen;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The control's range keeps the decimal within int, so the cast cannot overflow.
            Settings.Default.TimeOut = (int)Txt_TimeOut.Value;
            Settings.Default.ScreenKeyboard = Chk_ScreenKeyboard.Checked;
            Settings.Default.FullScreen = Chk_FullScreen.Checked;
            Settings.Default.Save();
            // These GlbVar copies are what let a new time-out and keyboard setting apply without a
            // restart.
            GlbVar.TimeOut = Settings.Default.TimeOut;
            GlbVar.Screen_Keyboard = Settings.Default.ScreenKeyboard;
            DialogResult = DialogResult.OK;
        }
    }
}
