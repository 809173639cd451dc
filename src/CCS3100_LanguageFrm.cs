/*
 * Lists the unit's text rows for translation and keeps each non-empty new text in a side list
 * keyed by Index. On Save it writes a file with one line for every row of
 * GlbVar.List_Parameters_Language. A new text is held to Len characters twice: by the edit box
 * while typing and by a cut when the edit ends. Save reads only the side list, not the grid, so
 * each edit must pass through CellEndEdit first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Prolink
{
    /// <summary>
    /// The unit's third, user-defined language. The text rows of GlbVar.List_Parameters_Language
    /// (Len not 0) are shown with their Turkish and English texts; the new texts typed here are
    /// kept as Cls_NewLanguage entries and saved in the unit's file layout, a row a line.
    /// </summary>
    public class CCS3100_LanguageFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds at most one entry per Index and none for an empty text; Save falls back to the
        /// English text for any row missing here.
        /// </summary>
        List<Cls_NewLanguage> List_NewLanguage = new List<Cls_NewLanguage>();

        private GroupControl GrpBox_Language;
        private DataGridView Grid_Language;
        private DataGridViewTextBoxColumn Clm_Index;
        private DataGridViewTextBoxColumn Clm_Txt_Tr;
        private DataGridViewTextBoxColumn Clm_Txt_Eng;
        private DataGridViewTextBoxColumn Clm_Len;
        private DataGridViewTextBoxColumn Clm_NewTxt;
        private Panel Pnl_Buttons;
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
            this.GrpBox_Language = new DevExpress.XtraEditors.GroupControl();
            this.Grid_Language = new System.Windows.Forms.DataGridView();
            this.Clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_Txt_Tr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_Txt_Eng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_Len = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_NewTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Buttons = new System.Windows.Forms.Panel();
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Language)).BeginInit();
            this.GrpBox_Language.SuspendLayout();
            this.SuspendLayout();
            // 
            // Clm_Index, Clm_Txt_Tr, Clm_Txt_Eng, Clm_Len, Clm_NewTxt
            // 
            this.Clm_Index.HeaderText = "Index";
            this.Clm_Index.Name = "Clm_Index";
            this.Clm_Index.ReadOnly = true;
            this.Clm_Index.Width = 50;
            this.Clm_Txt_Tr.HeaderText = "Turkish";
            this.Clm_Txt_Tr.Name = "Clm_Txt_Tr";
            this.Clm_Txt_Tr.ReadOnly = true;
            this.Clm_Txt_Tr.Width = 140;
            this.Clm_Txt_Eng.HeaderText = "English";
            this.Clm_Txt_Eng.Name = "Clm_Txt_Eng";
            this.Clm_Txt_Eng.ReadOnly = true;
            this.Clm_Txt_Eng.Width = 140;
            this.Clm_Len.HeaderText = "Len";
            this.Clm_Len.Name = "Clm_Len";
            this.Clm_Len.ReadOnly = true;
            this.Clm_Len.Width = 40;
            this.Clm_NewTxt.HeaderText = "New Text";
            this.Clm_NewTxt.Name = "Clm_NewTxt";
            this.Clm_NewTxt.Width = 160;
            // 
            // Grid_Language
            // 
            this.Grid_Language.AllowUserToAddRows = false;
            this.Grid_Language.AllowUserToDeleteRows = false;
            this.Grid_Language.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Clm_Index, this.Clm_Txt_Tr, this.Clm_Txt_Eng, this.Clm_Len, this.Clm_NewTxt });
            this.Grid_Language.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Language.Name = "Grid_Language";
            this.Grid_Language.RowHeadersVisible = false;
            this.Grid_Language.TabIndex = 0;
            this.Grid_Language.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Language_CellEndEdit);
            this.Grid_Language.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Grid_Language_EditingControlShowing);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(402, 6);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(63, 25);
            this.Btn_Save.TabIndex = 1;
            this.Btn_Save.Text = "Save";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(471, 6);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // Pnl_Buttons
            // 
            this.Pnl_Buttons.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_Buttons.Controls.Add(this.Btn_Save);
            this.Pnl_Buttons.Controls.Add(this.Btn_Cancel);
            this.Pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Buttons.Height = 38;
            this.Pnl_Buttons.Name = "Pnl_Buttons";
            // 
            // GrpBox_Language
            // 
            this.GrpBox_Language.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_Language.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_Language.Controls.Add(this.Grid_Language);
            this.GrpBox_Language.Controls.Add(this.Pnl_Buttons);
            this.GrpBox_Language.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_Language.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_Language.Name = "GrpBox_Language";
            this.GrpBox_Language.Size = new System.Drawing.Size(556, 476);
            this.GrpBox_Language.TabIndex = 3;
            this.GrpBox_Language.Text = "Device Language (U.Defined)";
            // 
            // CCS3100_LanguageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Controls.Add(this.GrpBox_Language);
            this.Name = "CCS3100_LanguageFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Language";
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Language)).EndInit();
            this.GrpBox_Language.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public CCS3100_LanguageFrm()
        {
            InitializeComponent();
            // Rows with Len 0 get no grid row and so can't be translated; every New Text cell
            // starts empty.
            foreach (Cls_Parameters_Language item in GlbVar.List_Parameters_Language.Where(s => s.Len != 0))
            {
                Grid_Language.Rows.Add(item.Index, item.Txt_Tr, item.Txt_Eng, item.Len, "");
            }
        }

        /// <summary>
        /// The box of a new text takes at most the row's Len characters.
        /// </summary>
        private void Grid_Language_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox Txt = e.Control as TextBox;
            if (Txt != null)
            {
                Txt.MaxLength = Convert.ToInt32(Grid_Language.CurrentRow.Cells[Clm_Len.Index].Value);
            }
        }

        private void Grid_Language_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow Row = Grid_Language.Rows[e.RowIndex];
            int Index = Convert.ToInt32(Row.Cells[Clm_Index.Index].Value);
            int Len = Convert.ToInt32(Row.Cells[Clm_Len.Index].Value);
            // A null cell value becomes an empty string here.
            string Txt = Convert.ToString(Row.Cells[Clm_NewTxt.Index].Value);
            // Cuts any text that got past MaxLength: with Len 4, "Pressure" becomes "Pres" and is
            // written back to the cell.
            if (Txt.Length > Len)
            {
                Txt = Txt.Substring(0, Len);
                Row.Cells[Clm_NewTxt.Index].Value = Txt;
            }
            // Replacing rather than adding keeps one entry per Index; clearing a cell just removes
            // its entry.
            List_NewLanguage.RemoveAll(s => s.Index == Index);
            if (Txt != "")
            {
                List_NewLanguage.Add(new Cls_NewLanguage(Index, Txt));
            }
        }

        /// <summary>
        /// Every row in order, one a line in ASCII: a Len 0 row as it stands, a text row as its new
        /// text, or its English text where none was typed, cut to Len characters.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode, so its text reaches List_NewLanguage through
            // CellEndEdit before the file is written.
            Grid_Language.EndEdit();
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Bin File|*.bin";
                if (dialog.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                // Overwrites any existing file; Encoding.ASCII writes any non-ASCII character,
                // such as a Turkish letter, as '?'.
                using (StreamWriter writer = new StreamWriter(dialog.FileName, false, Encoding.ASCII))
                {
                    foreach (Cls_Parameters_Language item in GlbVar.List_Parameters_Language)
                    {
                        if (item.Len == 0)
                        {
                            writer.WriteLine(item.Txt_Eng);
                            continue;
                        }
                        Cls_NewLanguage Yeni = List_NewLanguage.FirstOrDefault(s => s.Index == item.Index);
                        string Txt = Yeni != null ? Yeni.Txt : item.Txt_Eng;
                        writer.WriteLine(Txt.Length > item.Len ? Txt.Substring(0, item.Len) : Txt);
                    }
                }
            }
            // Shown only after the file was closed; the form then closes with OK.
            XtraMessageBox.Show("File complated", "Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            DialogResult = DialogResult.OK;
        }
    }
}
