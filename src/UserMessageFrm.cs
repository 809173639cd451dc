/*
 * Edits the note of the GlbVar.List_Parameters entry at the index passed to the constructor, which
 * reads that entry's number, name and note into the caption and text box. Save writes back to the
 * same entry and sets DialogResult to OK, which closes the form when it was shown with ShowDialog.
 * Escape acts as Cancel through CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Prolink
{
    /// <summary>
    /// The user's note on one parameter. Save stores the text in UserMessage and shows the note
    /// icon when the text is not empty; Cancel changes nothing.
    /// </summary>
    public class UserMessageFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        int Index;

        private GroupControl GrpBox_UserMessage;
        private TextBox Txt_UserMessage;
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
            this.GrpBox_UserMessage = new DevExpress.XtraEditors.GroupControl();
            this.Txt_UserMessage = new System.Windows.Forms.TextBox();
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_UserMessage)).BeginInit();
            this.GrpBox_UserMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // Txt_UserMessage
            // 
            this.Txt_UserMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_UserMessage.Location = new System.Drawing.Point(10, 28);
            this.Txt_UserMessage.Multiline = true;
            this.Txt_UserMessage.Name = "Txt_UserMessage";
            this.Txt_UserMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_UserMessage.Size = new System.Drawing.Size(300, 110);
            this.Txt_UserMessage.TabIndex = 0;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(178, 146);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(63, 25);
            this.Btn_Save.TabIndex = 1;
            this.Btn_Save.Text = "Save";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(247, 146);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_UserMessage
            // 
            this.GrpBox_UserMessage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_UserMessage.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_UserMessage.Controls.Add(this.Txt_UserMessage);
            this.GrpBox_UserMessage.Controls.Add(this.Btn_Save);
            this.GrpBox_UserMessage.Controls.Add(this.Btn_Cancel);
            this.GrpBox_UserMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_UserMessage.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_UserMessage.Name = "GrpBox_UserMessage";
            this.GrpBox_UserMessage.Size = new System.Drawing.Size(320, 180);
            this.GrpBox_UserMessage.TabIndex = 7;
            // 
            // UserMessageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 184);
            this.Controls.Add(this.GrpBox_UserMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserMessageFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Note";
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_UserMessage)).EndInit();
            this.GrpBox_UserMessage.ResumeLayout(false);
            this.GrpBox_UserMessage.PerformLayout();
            this.ResumeLayout(false);
        }

        public UserMessageFrm(int _Index)
        {
            InitializeComponent();
            Index = _Index;
            // PrmtNumber is padded to three digits, so 7 gives "User Note : P007 " followed by the
            // name, while 1234 stays "P1234".
            GrpBox_UserMessage.Text = "User Note : P" + GlbVar.List_Parameters[Index].PrmtNumber.ToString().PadLeft(3, '0') + " " + GlbVar.List_Parameters[Index].PrmtName;
            Txt_UserMessage.Text = GlbVar.List_Parameters[Index].UserMessage;
            ActiveControl = Txt_UserMessage;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            GlbVar.List_Parameters[Index].UserMessage = Txt_UserMessage.Text;
            // Only the exact empty string clears the icon; a note of spaces alone still gets it.
            if (Txt_UserMessage.Text != "")
            {
                GlbVar.List_Parameters[Index].Img = Properties.Resources.UserMessage;
            }
            else
            {
                GlbVar.List_Parameters[Index].Img = null;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
