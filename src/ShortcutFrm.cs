/*
 * Lets the user pick, for each of F1 to F12, one ribbon caption from GlbVar.List_RibbonItem. The
 * constructor fills all twelve lists and selects each key's saved caption. Save writes the
 * selected captions back to the Shortcut_F settings and persists them. Nothing stops the same
 * caption from being given to more than one key.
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
    /// Gives the keys F1 to F12 to ribbon buttons by caption. The choices are GlbVar.List_RibbonItem,
    /// filled by MainFrm before the dialog opens; Save writes Settings.Default.Shortcut_F1 to
    /// Shortcut_F12.
    /// </summary>
    public class ShortcutFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private GroupControl GrpBox_Shortcut;
        /// <summary>
        /// Index i in both arrays belongs to key F(i+1), and the settings keys are built the same
        /// way.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit[] Cmb_Keys;
        private Label[] Lbl_Keys;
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
            this.GrpBox_Shortcut = new DevExpress.XtraEditors.GroupControl();
            this.Cmb_Keys = new DevExpress.XtraEditors.ComboBoxEdit[12];
            this.Lbl_Keys = new System.Windows.Forms.Label[12];
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Shortcut)).BeginInit();
            this.GrpBox_Shortcut.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cmb_Keys, Lbl_Keys: F1 .. F12
            // 
            for (int i = 0; i < 12; i++)
            {
                this.Lbl_Keys[i] = new System.Windows.Forms.Label();
                this.Lbl_Keys[i].AutoSize = true;
                this.Lbl_Keys[i].Location = new System.Drawing.Point(16, 33 + (i * 28));
                this.Lbl_Keys[i].Name = "Lbl_F" + (i + 1);
                this.Lbl_Keys[i].Text = "F" + (i + 1) + " :";
                this.Cmb_Keys[i] = new DevExpress.XtraEditors.ComboBoxEdit();
                this.Cmb_Keys[i].Location = new System.Drawing.Point(56, 30 + (i * 28));
                this.Cmb_Keys[i].Name = "Cmb_F" + (i + 1);
                this.Cmb_Keys[i].Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.Cmb_Keys[i].Size = new System.Drawing.Size(180, 22);
                this.Cmb_Keys[i].TabIndex = i;
                this.GrpBox_Shortcut.Controls.Add(this.Lbl_Keys[i]);
                this.GrpBox_Shortcut.Controls.Add(this.Cmb_Keys[i]);
            }
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(104, 370);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(63, 25);
            this.Btn_Save.TabIndex = 12;
            this.Btn_Save.Text = "Save";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(173, 370);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 13;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_Shortcut
            // 
            this.GrpBox_Shortcut.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_Shortcut.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_Shortcut.Controls.Add(this.Btn_Save);
            this.GrpBox_Shortcut.Controls.Add(this.Btn_Cancel);
            this.GrpBox_Shortcut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_Shortcut.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_Shortcut.Name = "GrpBox_Shortcut";
            this.GrpBox_Shortcut.Size = new System.Drawing.Size(252, 406);
            this.GrpBox_Shortcut.TabIndex = 14;
            this.GrpBox_Shortcut.Text = "Shortcut";
            // 
            // ShortcutFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(256, 410);
            this.Controls.Add(this.GrpBox_Shortcut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShortcutFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shortcut";
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Shortcut)).EndInit();
            this.GrpBox_Shortcut.ResumeLayout(false);
            this.GrpBox_Shortcut.PerformLayout();
            this.ResumeLayout(false);
        }

        public ShortcutFrm()
        {
            InitializeComponent();

            for (int i = 0; i < 12; i++)
            {
                // Every combo gets the full caption list, in the same order, so list positions
                // match GlbVar.List_RibbonItem.
                Cmb_Keys[i].Properties.Items.AddRange(GlbVar.List_RibbonItem.ToArray());
                // A saved caption that no button has any more is shown as no key.
                Cmb_Keys[i].SelectedIndex = Math.Max(0, GlbVar.List_RibbonItem.IndexOf((string)Settings.Default["Shortcut_F" + (i + 1)]));
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 12; i++)
            {
                // Convert.ToString turns a null selection into an empty string, so every key
                // always gets a string value.
                Settings.Default["Shortcut_F" + (i + 1)] = Convert.ToString(Cmb_Keys[i].SelectedItem);
            }
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
