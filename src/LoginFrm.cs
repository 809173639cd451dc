/*
 * Shows a borderless login dialog where the user picks one of three levels (Operator, Service,
 * Factory) and types a password. The constructor preselects a level, which triggers the selection
 * handler; that handler clears the box and puts a level-specific value from GlbVar into the group
 * caption. Login, by button or by Enter in the password box, compares the text with the static and
 * dynamic passwords of the chosen level. On a match it stores the level number 1 to 3 in
 * GlbVar.Aktive_Level and closes with OK; Cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Prolink
{
    public class LoginFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.ComboBoxEdit Cmb_User;
        private TextBox Txt_Password;
        private Label label2;
        private Label label3;
        private DevExpress.XtraEditors.SimpleButton Btn_Login;
        private DevExpress.XtraEditors.SimpleButton Btn_Cancel;
        private GroupControl GrpBox_Level;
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
            this.Cmb_User = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Txt_Password = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Btn_Login = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.GrpBox_Level = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Level)).BeginInit();
            this.GrpBox_Level.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cmb_User
            // 
            this.Cmb_User.Location = new System.Drawing.Point(82, 39);
            this.Cmb_User.Name = "Cmb_User";
            this.Cmb_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_User.Properties.Appearance.Options.UseFont = true;
            this.Cmb_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Cmb_User.Properties.Items.AddRange(new object[] {
            "Operator",
            "Service",
            "Factory"});
            this.Cmb_User.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Cmb_User.Size = new System.Drawing.Size(129, 22);
            this.Cmb_User.TabIndex = 3;
            this.Cmb_User.SelectedIndexChanged += new System.EventHandler(this.Cmb_User_SelectedIndexChanged);
            // 
            // Txt_Password
            // 
            this.Txt_Password.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Password.Location = new System.Drawing.Point(82, 65);
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.PasswordChar = '●';
            this.Txt_Password.Size = new System.Drawing.Size(129, 23);
            this.Txt_Password.TabIndex = 0;
            this.Txt_Password.Enter += new System.EventHandler(this.Txt_Password_Enter);
            this.Txt_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Password_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(37, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Level :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Password :";
            // 
            // Btn_Login
            // 
            this.Btn_Login.Location = new System.Drawing.Point(82, 101);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new System.Drawing.Size(63, 25);
            this.Btn_Login.TabIndex = 1;
            this.Btn_Login.Text = "Login";
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(148, 101);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_Level
            // 
            this.GrpBox_Level.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_Level.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_Level.Controls.Add(this.Cmb_User);
            this.GrpBox_Level.Controls.Add(this.Btn_Cancel);
            this.GrpBox_Level.Controls.Add(this.Txt_Password);
            this.GrpBox_Level.Controls.Add(this.Btn_Login);
            this.GrpBox_Level.Controls.Add(this.label3);
            this.GrpBox_Level.Controls.Add(this.label2);
            this.GrpBox_Level.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_Level.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_Level.Name = "GrpBox_Level";
            this.GrpBox_Level.Size = new System.Drawing.Size(245, 145);
            this.GrpBox_Level.TabIndex = 7;
            this.GrpBox_Level.Text = "Please choose your level";
            // 
            // LoginFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 149);
            this.Controls.Add(this.GrpBox_Level);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password";
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Level)).EndInit();
            this.GrpBox_Level.ResumeLayout(false);
            this.GrpBox_Level.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Level is 1-based: 1 selects Operator (index 0), 2 Service and 3 Factory. If setting the
        /// index throws, the Factory entry is selected instead. Since the handler is already wired,
        /// the change of selection also runs Cmb_User_SelectedIndexChanged before the form is
        /// shown.
        /// </summary>
        public LoginFrm(int Level)
        {
            InitializeComponent();

            try
            {
                Cmb_User.SelectedIndex = Level - 1;
            }
            catch
            {
                Cmb_User.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// The checks run in a fixed order. Missing stored passwords end the dialog with Cancel,
        /// and an empty entry keeps it open. After that, the chosen index decides which pair of
        /// passwords may match. Either the static or the dynamic password of that level is
        /// accepted; for example, index 1 with the dynamic service password gives Aktive_Level 2.
        /// Setting DialogResult to OK closes the modal form, while a wrong password leaves it open
        /// with the box cleared.
        /// </summary>
        private void Btn_Login_Click(object sender, EventArgs e)
        {
            // If any one of the three stored passwords is empty, no login is tried, even for a
            // level whose own password is set.
            if (GlbVar.Password_Factory == "" || GlbVar.Password_Operator == "" || GlbVar.Password_Service == "")
            {
                XtraMessageBox.Show("Please reconnect the device", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (Txt_Password.Text == "")
            {
                XtraMessageBox.Show("Please enter your password!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ActiveControl = Txt_Password;
                return;
            }

            if ((Cmb_User.SelectedIndex == 0 && Txt_Password.Text == GlbVar.Password_Operator) || (Cmb_User.SelectedIndex == 0 && Txt_Password.Text == GlbVar.Dynamic_Password_Operator))
            {
                GlbVar.Aktive_Level = 1;
                DialogResult = DialogResult.OK;
            }
            else if ((Cmb_User.SelectedIndex == 1 && Txt_Password.Text == GlbVar.Password_Service) || (Cmb_User.SelectedIndex == 1 && Txt_Password.Text == GlbVar.Dynamic_Password_Service))
            {
                GlbVar.Aktive_Level = 2;
                DialogResult = DialogResult.OK;
            }
            else if ((Cmb_User.SelectedIndex == 2 && Txt_Password.Text == GlbVar.Password_Factory) || (Cmb_User.SelectedIndex == 2 && Txt_Password.Text == GlbVar.Dynamic_Password_Factory))
            {
                GlbVar.Aktive_Level = 3;
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("Wrong password", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Txt_Password.Clear();
                ActiveControl = Txt_Password;
            }
        }
        
        /// <summary>
        /// Runs on every level change, including the one made in the constructor, so the password
        /// box is emptied and focused each time. The caption gets that level's
        /// Dynamic_Encrypted_Password value in brackets; only indexes 0 to 2 change it.
        /// </summary>
        private void Cmb_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            Txt_Password.Clear();
            ActiveControl = Txt_Password;

            if (Cmb_User.SelectedIndex == 0)
            {
                GrpBox_Level.Text = "Please choose your level (" + GlbVar.Dynamic_Encrypted_Password_Operator + ")";
            }
            if (Cmb_User.SelectedIndex == 1)
            {
                GrpBox_Level.Text = "Please choose your level (" + GlbVar.Dynamic_Encrypted_Password_Service + ")";
            }
            if (Cmb_User.SelectedIndex == 2)
            {
                GrpBox_Level.Text = "Please choose your level (" + GlbVar.Dynamic_Encrypted_Password_Factory + ")";
            }
        }

        private void Txt_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the box acts like the Login button. It is taken on key-down, since the
                // key-up of the Enter that closes a message box comes back to this box. The
                // handler ignores its arguments, so null is enough.
                Btn_Login_Click(null, null);
            }
        }

        /// <summary>
        /// Runs whenever the password box gets focus, including focus given through ActiveControl
        /// in the handlers above.
        /// </summary>
        private void Txt_Password_Enter(object sender, EventArgs e)
        {
            Function.Open_Keyboard();
        }
        

    }
}
