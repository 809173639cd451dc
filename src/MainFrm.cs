/*
 * Main window of a tool that reads, edits, writes, saves and exports the parameters of a connected
 * device, shown in a ribbon form around a parameter grid. All parameter rows live in the shared
 * list GlbVar.List_Parameters, which the grid reads through DBSource, and device work goes through
 * the static Function helpers and the WaitFrm dialog. The grid stays empty until a device read or
 * a file load sets its data source. Login level, device name and file device are static GlbVar
 * values that each handler reads and updates. Write All needs both file values and a known device,
 * and a timer clears the session after a set number of idle ticks.
 */
namespace Prolink
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Prolink.Properties;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class MainFrm : XtraForm
    {
        /// <summary>
        /// Created only in Filter_List_Create, so it stays null until the first successful device
        /// read or write builds the filter menu; every use checks for null first.
        /// </summary>
        private BarButtonItem BarBtnItem_DifferentFile;
        private IContainer components;
        /// <summary>
        /// The binding between the grid and GlbVar.List_Parameters. Handlers call
        /// ResetBindings(false) after changing rows in place, because the grid is not told about
        /// changes made straight to list items.
        /// </summary>
        private BindingSource DBSource;
        private RibbonControl RibbonMain;
        private RibbonPage RbnPage_Home;
        private GridControl Grid_Parameters;
        private GridView GridView_Parameters;
        private GridColumn Clm_PrmtGroup;
        private GridColumn Clm_PrmtSubGroup;
        private GridColumn Clm_PrmtName;
        private RibbonPageGroup RbnGroup_Parameters;
        private BarButtonItem Btn_ReadFromDevice;
        private ImageCollection ribbonImageCollectionLarge;
        private GridColumn Clm_Index;
        private GridColumn Clm_PrmtNumber;
        private GridColumn Clm_PrmtValue;
        private BarButtonItem Btn_ExportToFile;
        private BarButtonItem Btn_LoadFromFile;
        private BarButtonItem Btn_SaveToFile;
        private RibbonPageGroup RbnGroup_File;
        private GridColumn Clm_UserMessage;
        private RepositoryItemPictureEdit ClmPictureEdit_UserMessage;
        private BarButtonItem Btn_UserMessage;
        private RibbonPageGroup RbnGroup_Custom;
        private GridColumn Clm_FilePrmtValue;
        private GridColumn Clm_PrmtUnit;
        private GridColumn Clm_Change;
        private BarButtonItem Btn_WriteAllParameters;
        private GridColumn Clm_DefaultValue;
        private BarStaticItem Lbl_Level;
        private RibbonStatusBar RbnStatusBar;
        private GridColumn Clm_Level;
        private BarStaticItem Lbl_Device;
        private BarStaticItem Lbl_Version;
        private RibbonPageGroup RbnGroup_Filter;
        private BarSubItem Btn_Filter;
        private RibbonGalleryBarItem RbnGallery_Thema;
        private RibbonPage RbnPage_Customize;
        private RibbonPageGroup RbnGroup_Thema;
        private BarButtonItem Btn_Shortcut;
        private RibbonPageGroup RbnGroup_Shortcut;
        private BarButtonItem Btn_ProgramSetting;
        private RibbonPageGroup RbnGroup_ProgramSetting;
        private BarButtonItem Btn_Exit;
        private RibbonPageGroup RbnGroup_Exit;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private System.Windows.Forms.Timer Tmr_TimeOut;
        private BarSubItem Btn_Device;
        private BarButtonItem Btn_BootMessage;
        private RibbonPageGroup RbnGroup_Device_CCS;
        private BarButtonItem Btn_ServisSure;
        private BarButtonItem Btn_DeviceLanguage;
        /// <summary>
        /// Set by GridView_Parameters_MouseDown so that a double-click opens the value editor only
        /// when the press landed on a row cell. A press on a column header or on the empty area
        /// below the rows clears it.
        /// </summary>
        private bool GridRowClick;
        private BarButtonItem Btn_CCS3100_FirmwareUpdate;
        private BarButtonItem Btn_CustomData;

        /// <summary>
        /// Applies the saved skin, timeout and window settings, stamps the version into the title
        /// and status bar, and prepares DBSource. The grid is not bound here; that waits for a read
        /// or a load. Last, it calls GlbVar.Start_Func and starts Function.IlkTarama_Cihaz_Bul on a
        /// new thread, which runs while the form is loading.
        /// </summary>
        public MainFrm()
        {
            this.InitializeComponent();
            DefaultLookAndFeel feel1 = new DefaultLookAndFeel();
            feel1.LookAndFeel.SkinName = Settings.Default.Thema;
            GlbVar.TimeOut = Settings.Default.TimeOut;
            GlbVar.Screen_Keyboard = Settings.Default.ScreenKeyboard;
            // In full-screen mode the saved size and state are skipped here, because MainFrm_Load
            // sets a borderless window over the whole primary screen.
            if (!Settings.Default.FullScreen)
            {
                if (Settings.Default.FormWindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    base.Size = Settings.Default.FormSize;
                }
            }
            this.Text = this.Text + " v" + Assembly.GetExecutingAssembly().GetName().Version.Major + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor;
            this.Lbl_Version.Caption = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.Init_SkinGallery();
            this.Init_ShortCut();
            // DataSource is set to the same shared list that every handler edits, so rows added or
            // changed elsewhere show up after the next ResetBindings.
            this.DBSource = new BindingSource();
            this.DBSource.DataSource = GlbVar.List_Parameters;
            GlbVar.Start_Func();
            // Started without being joined or awaited. Btn_ReadFromDevice_ItemClick polls
            // GlbVar.SearchingDevice before it goes on.
            new Thread(new ThreadStart(Function.IlkTarama_Cihaz_Bul)).Start();
        }

        /// <summary>
        /// Opens the boot-message dialog that matches the current device value. For any other
        /// device value, including an empty one, nothing opens.
        /// </summary>
        private void Btn_BootMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GlbVar.Device == "CCS3100")
            {
                new CCS3100_BootMessageFrm().ShowDialog();
            }
            if (GlbVar.Device == "CCS3200")
            {
                new CCS3200_BootMessageFrm().ShowDialog();
            }
        }

        private void Btn_CustomData_ItemClick(object sender, ItemClickEventArgs e)
        {
            new CCS3200_CustomDataFrm().ShowDialog();
        }

        private void Btn_DeviceLanguage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GlbVar.Device == "CCS3100")
            {
                new CCS3100_LanguageFrm().ShowDialog();
            }
            if (GlbVar.Device == "CCS3200")
            {
                new CCS3200_LanguageFrm().ShowDialog();
            }
        }

        private void Btn_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Exports the whole grid, not just the selected rows, to a format picked from the file
        /// extension. It does nothing while no row is selected.
        /// </summary>
        private void Btn_ExportToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.GridView_Parameters.SelectedRowsCount != 0)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Excel (2003)|*.xls|Excel (2010)|*.xlsx |RichText File|*.rtf |Pdf File|*.pdf |Html File|*.html";
                    if (dialog.ShowDialog(base.TopLevelControl as Form) != DialogResult.Cancel)
                    {
                        string fileName = dialog.FileName;
                        string extension = new FileInfo(fileName).Extension;
                        // The extension is compared with its case as typed. A name such as
                        // "DATA.XLS" or an extension not in the list matches no case, so nothing
                        // is exported and the check below decides the message.
                        switch (extension)
                        {
                            case ".xls":
                                this.Grid_Parameters.ExportToXls(fileName);
                                break;

                            case ".xlsx":
                                this.Grid_Parameters.ExportToXlsx(fileName);
                                break;

                            case ".rtf":
                                this.Grid_Parameters.ExportToRtf(fileName);
                                break;

                            case ".pdf":
                                this.Grid_Parameters.ExportToPdf(fileName);
                                break;

                            case ".html":
                                this.Grid_Parameters.ExportToHtml(fileName);
                                break;
                        }
                        // File.Exists is the only proof that the export worked. When the file is
                        // there, Process.Start opens it with the program that the operating system
                        // links to that extension, and a failure there gives the "can not open"
                        // message.
                        if (File.Exists(fileName))
                        {
                            try
                            {
                                Process.Start(fileName);
                            }
                            catch
                            {
                                XtraMessageBox.Show("File can not open", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("File could not be saved", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a .prl file of ';' fields and copies its values into the File columns of the
        /// matching rows, matched by parameter number. Any exception during reading or parsing
        /// falls to the single catch, which wipes all file state.
        /// </summary>
        private void Btn_LoadFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Files always hold ',' as the decimal mark. Swapping it for this culture's separator
            // lets Convert.ToDecimal parse the value under the current culture.
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Prl File|*.prl";
                if (dialog.ShowDialog(base.TopLevelControl as Form) != DialogResult.Cancel)
                {
                    string fileName = dialog.FileName;
                    int fieldNumber = 0;
                    int prmtNumber = 0;
                    try
                    {
                        // A file that cannot be read or decompressed is a file error too.
                        byte[] bytes = File.ReadAllBytes(fileName);
                        bytes = Function.Decompress(bytes);
                        string text = Encoding.UTF8.GetString(bytes);
                        string[] fields = text.Split(new char[] { ';' });
                        // fieldNumber is the 1-based field position. Because of the doubled ';'
                        // separators, the save layout puts the device in field 1, date and time in
                        // 2–3, and empty fields in 4, 8 and 12. The pressure number, value and
                        // modbus value take fields 5–7, and the temperature ones take 9–11. From
                        // field 13 on, each parameter takes four fields: number, value, modbus
                        // value and note. For example, fields 13–16 hold the first parameter and
                        // 17–20 the second.
                        foreach (string field in fields)
                        {
                            fieldNumber++;
                            if (fieldNumber == 1)
                            {
                                if ((field != "CCS3100") && (field != "CCS3200"))
                                {
                                    XtraMessageBox.Show("File error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                GlbVar.FileDevice = field;
                                if (this.BarBtnItem_DifferentFile != null)
                                {
                                    this.BarBtnItem_DifferentFile.Enabled = true;
                                }
                                // When no parameter list exists yet, it is built first so the file
                                // values have rows to land in. The loader is picked from
                                // GlbVar.Device, the connected device, not from the device named
                                // in the file. With an empty device value, only
                                // Prepare_ReadModbusList runs.
                                if (GlbVar.List_Parameters.Count == 0)
                                {
                                    if (GlbVar.Device == "CCS3100")
                                    {
                                        CCS3100.Parametre_Listesini_Yukle();
                                        CCS3100.Parametre_Dil_Yukle();
                                    }
                                    if (GlbVar.Device == "CCS3200")
                                    {
                                        CCS3200.Parametre_Listesini_Yukle();
                                        CCS3200.Parametre_Dil_Yukle();
                                    }
                                    Function.Prepare_ReadModbusList();
                                }
                            }
                            // Field 7 holds the saved raw display value. Only a value of 1 changes
                            // the global display setting and runs the reformatting. Any other
                            // value leaves the current setting and text as they are.
                            if (fieldNumber == 7)
                            {
                                GlbVar.BasincGosterimModbusValue = Convert.ToUInt16(field);
                                if (GlbVar.BasincGosterimModbusValue == 1)
                                {
                                    GlbVar.BasincGosterim = "P";
                                    Function.Basinc_Gosterim_Duzenle();
                                }
                            }
                            // The same rule as field 7, for the other display setting held in
                            // field 11.
                            if (fieldNumber == 11)
                            {
                                GlbVar.SicaklikGosterimModbusValue = Convert.ToUInt16(field);
                                if (GlbVar.SicaklikGosterimModbusValue == 1)
                                {
                                    GlbVar.SicaklikGosterim = "F";
                                    Function.Sicaklik_Gosterim_Duzenle();
                                }
                            }
                            if (fieldNumber >= 13)
                            {
                                // fieldNumber % 4 == 1 marks a parameter number (13, 17, 21,
                                // …). It is held in prmtNumber so the next three fields can be
                                // matched to the same row.
                                if ((fieldNumber % 4) == 1)
                                {
                                    // Convert.ToInt16 throws on text that is not a number, and
                                    // that sends the whole load to the catch block that clears
                                    // file state.
                                    prmtNumber = Convert.ToInt16(field);
                                }
                                if ((fieldNumber % 4) == 2)
                                {
                                    foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                                    {
                                        if (parameters.PrmtNumber == prmtNumber)
                                        {
                                            // Each row whose PrmtNumber matches gets the value, so
                                            // duplicate numbers in the list all receive it. For
                                            // example, "12,5" with Multiplier 2 becomes "12.5" on
                                            // a '.' culture, and the next step turns it into
                                            // "12.50".
                                            parameters.FilePrmtValue = field.Replace(",", numberDecimalSeparator);
                                            try
                                            {
                                                // The Multiplier sets the decimal places through the
                                                // "F" format. When the text does not parse, the
                                                // empty catch keeps the separator-swapped text as
                                                // the file value.
                                                parameters.FilePrmtValue = Convert.ToDecimal(parameters.FilePrmtValue).ToString("F" + parameters.Multiplier.ToString());
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                if ((fieldNumber % 4) == 3)
                                {
                                    foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                                    {
                                        if (parameters.PrmtNumber == prmtNumber)
                                        {
                                            // The raw value goes into FileModbusValue unscaled,
                                            // and text outside 0–65535 throws into the outer
                                            // catch.
                                            parameters.FileModbusValue = Convert.ToUInt16(field);
                                        }
                                    }
                                }
                                if ((fieldNumber % 4) == 0)
                                {
                                    foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                                    {
                                        if (parameters.PrmtNumber == prmtNumber)
                                        {
                                            // "%3B" must be decoded before "%25". A saved note
                                            // "%3B" (typed literally) is stored as "%253B".
                                            // Decoding in this order gives back "%3B", while the
                                            // other order would turn it into ";".
                                            parameters.UserMessage = field.Replace("%3B", ";").Replace("%25", "%");
                                            // The note icon is set only for a non-empty note. An
                                            // empty field leaves Img as it was.
                                            if (field != "")
                                            {
                                                parameters.Img = Resources.UserMessage;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // On any failure the load is undone as a whole: the file device is
                        // cleared, every row's file values are reset, and the commands that depend
                        // on a file are turned off. Values from fields already read, such as the
                        // display settings, are not rolled back.
                        XtraMessageBox.Show("File error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        GlbVar.FileDevice = "";
                        foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                        {
                            parameters.FileModbusValue = 0;
                            parameters.FilePrmtValue = "";
                        }
                        this.Clm_FilePrmtValue.Visible = false;
                        this.Btn_WriteAllParameters.Enabled = false;
                        if (this.BarBtnItem_DifferentFile != null)
                        {
                            this.BarBtnItem_DifferentFile.Enabled = false;
                        }
                        return;
                    }
                    // The note column shows only when at least one row has a note, checked over
                    // the whole list after loading.
                    bool hasUserMessage = false;
                    foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                    {
                        if (parameters.UserMessage != "")
                        {
                            hasUserMessage = true;
                            break;
                        }
                    }
                    this.Clm_FilePrmtValue.Visible = true;
                    if (hasUserMessage)
                    {
                        this.Clm_UserMessage.Visible = true;
                    }
                    else
                    {
                        this.Clm_UserMessage.Visible = false;
                    }
                    // Binding here is what makes the grid show rows when no device read has bound
                    // it yet.
                    this.Grid_Parameters.DataSource = this.DBSource;
                    this.DBSource.ResetBindings(false);
                    // Write All needs a known device as well. If no device has been read, the
                    // button stays off until Btn_ReadFromDevice_ItemClick enables it after a read.
                    if (GlbVar.Device != "")
                    {
                        this.Btn_WriteAllParameters.Enabled = true;
                    }
                }
            }
        }

        private void Btn_ProgramSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ProgramSettingFrm().ShowDialog();
        }

        /// <summary>
        /// Finds the device, checks its version, asks for a login if none is active, then runs the
        /// read in WaitFrm(1) and binds the grid. Each failing step shows a message and returns
        /// before any later step runs.
        /// </summary>
        private void Btn_ReadFromDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Blocks the UI thread while GlbVar.SearchingDevice stays true, for at most 1000 polls
            // × 10 ms, about 10 seconds, then goes on whatever the flag holds.
            for (int i = 0; GlbVar.SearchingDevice && (i < 0x3e8); i++)
            {
                Thread.Sleep(10);
            }
            if (!Function.Cihaz_Bul())
            {
                XtraMessageBox.Show("Device not found\n\n* Please check your USB cable connection\n* Check your firmware version", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // When the first version check fails, Key_Enter is sent and the check runs once more.
            // Only a second failure asks for a firmware update.
            if (!Function.Version_Kontrol())
            {
                if (!Function.Key_Enter(true))
                {
                    XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (!Function.Version_Kontrol())
                {
                    XtraMessageBox.Show("Please update firmware of the device!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Level 0 means no one has logged in. The same block of caption, button and
            // format-condition updates appears in three other handlers, so a change to level
            // handling must be made in all four.
            if (GlbVar.Aktive_Level == 0)
            {
                LoginFrm frm = new LoginFrm(1);
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // A level outside 1–3 after login leaves the caption unchanged.
                switch (GlbVar.Aktive_Level)
                {
                    case 1:
                        this.Lbl_Level.Caption = "Level : Operator";
                        break;

                    case 2:
                        this.Lbl_Level.Caption = "Level : Service";
                        break;

                    case 3:
                        this.Lbl_Level.Caption = "Level : Factory";
                        break;
                }
                if (GlbVar.Aktive_Level == 3)
                {
                    this.Btn_ServisSure.Enabled = true;
                }
                else
                {
                    this.Btn_ServisSure.Enabled = false;
                }
                if ((GlbVar.Device == "CCS3200") && (GlbVar.Aktive_Level == 3))
                {
                    this.Btn_CustomData.Enabled = true;
                }
                else
                {
                    this.Btn_CustomData.Enabled = false;
                }
                // FormatConditions[2] is the third condition added in InitializeComponent, the
                // grey italic style tied to the Level column. Rewriting its expression greys every
                // row whose level is above the active one. For example, level 2 gives "[Level] >
                // 2".
                this.GridView_Parameters.FormatConditions[2].Expression = "[Level] > " + GlbVar.Aktive_Level;
            }
            if (!Function.Key_Enter(true))
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The filter menu is built only once, the first time its link list is empty. The
                // timeout handler clears it, so it is rebuilt after the next successful read.
                if (this.Btn_Filter.ItemLinks.Count == 0)
                {
                    this.Filter_List_Create();
                }
                this.Lbl_Device.Caption = "Device : " + GlbVar.Device;
                if (new WaitFrm(1).ShowDialog() != DialogResult.Cancel)
                {
                    // Write All is enabled only when a file has also been loaded. Together with
                    // the check in the load handler, the button needs both sources in either
                    // order.
                    if (GlbVar.FileDevice != "")
                    {
                        this.Btn_WriteAllParameters.Enabled = true;
                    }
                    this.Grid_Parameters.DataSource = this.DBSource;
                    this.DBSource.ResetBindings(false);
                    if ((GlbVar.Device == "CCS3100") || (GlbVar.Device == "CCS3200"))
                    {
                        this.RbnGroup_Device_CCS.Visible = true;
                    }
                    if (GlbVar.Device == "CCS3200")
                    {
                        this.Btn_CustomData.Visibility = BarItemVisibility.Always;
                    }
                }
            }
        }

        /// <summary>
        /// Saves either a compressed UTF-8 .prl file that Btn_LoadFromFile_ItemClick can read back,
        /// or a plain-text .bin list of raw values. Nothing happens while no grid row is selected.
        /// </summary>
        private void Btn_SaveToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.GridView_Parameters.SelectedRowsCount != 0)
            {
                string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Prl File|*.prl|Bin File|*.bin";
                    if (dialog.ShowDialog(base.TopLevelControl as Form) != DialogResult.Cancel)
                    {
                        string fileName = dialog.FileName;
                        string extension = new FileInfo(fileName).Extension;
                        if (extension == ".prl")
                        {
                            // Date and time use the current culture's short-date and long-time
                            // formats. This is safe for the reader, because it skips fields 2 and
                            // 3.
                            string text = GlbVar.Device + ";" + DateTime.Now.ToShortDateString() + ";" + DateTime.Now.ToLongTimeString() + ";";
                            text = text + ";" + GlbVar.Basinc_Gosterim_Parametre_Numarasi().ToString() + ";" + GlbVar.BasincGosterimModbusValue.ToString().Replace(numberDecimalSeparator, ",") + ";" + GlbVar.BasincGosterimModbusValue.ToString() + ";";
                            text = text + ";" + GlbVar.Sicaklik_Gosterim_Parametre_Numarasi().ToString() + ";" + GlbVar.SicaklikGosterimModbusValue.ToString().Replace(numberDecimalSeparator, ",") + ";" + GlbVar.SicaklikGosterimModbusValue.ToString() + ";";
                            foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                            {
                                // Values are written with ',' as the decimal mark whatever the
                                // current culture, so a file loads the same way on any machine.
                                // A note keeps to one field: '%' is written as "%25" and ';' as
                                // "%3B", and the reader turns them back.
                                text = text + ";" + parameters.PrmtNumber.ToString() + ";" + parameters.PrmtValue.Replace(numberDecimalSeparator, ",") + ";" + parameters.ModbusValue.ToString() + ";" + parameters.UserMessage.Replace("%", "%25").Replace(";", "%3B");
                            }
                            // The text is written through Function.Compress, and the load handler
                            // runs Function.Decompress before splitting, so the two must stay
                            // paired.
                            byte[] bytes = Encoding.UTF8.GetBytes(text);
                            bytes = Function.Compress(bytes);
                            File.WriteAllBytes(fileName, bytes);
                        }
                        if (extension == ".bin")
                        {
                            string name = new FileInfo(dialog.FileName).Name;
                            string directoryName = new FileInfo(dialog.FileName).DirectoryName;
                            // The chosen name is only warned about. The writer below always
                            // creates "userpars.bin" in the chosen folder and replaces any file
                            // already there.
                            if (name.ToLower() != "userpars.bin")
                            {
                                XtraMessageBox.Show("File name should be 'userpars.bin'\nIt will be changed.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            using (StreamWriter writer = new StreamWriter(directoryName + @"\userpars.bin"))
                            {
                                writer.WriteLine("#PARAMETERS#");
                                int listIndex = 0;
                                // Lines run from P001 up to one less than Parametre_Sayisi().
                                // listIndex is a cursor into List_Parameters that only moves
                                // forward, so the list must be in ascending PrmtNumber order. Any
                                // number with no matching row is written as "=?", for example
                                // "P004=?".
                                for (int j = 1; j < GlbVar.Parametre_Sayisi(); j++)
                                {
                                    // The two display parameter numbers are written from their
                                    // GlbVar values before the list is checked. A list row with
                                    // the same number is then not matched on that pass.
                                    if (j == GlbVar.Basinc_Gosterim_Parametre_Numarasi())
                                    {
                                        writer.WriteLine(string.Concat(new object[] { "P", GlbVar.Basinc_Gosterim_Parametre_Numarasi().ToString().PadLeft(3, '0'), "=", (short) GlbVar.BasincGosterimModbusValue }));
                                        continue;
                                    }
                                    if (j == GlbVar.Sicaklik_Gosterim_Parametre_Numarasi())
                                    {
                                        writer.WriteLine(string.Concat(new object[] { "P", GlbVar.Sicaklik_Gosterim_Parametre_Numarasi().ToString().PadLeft(3, '0'), "=", (short) GlbVar.SicaklikGosterimModbusValue }));
                                        continue;
                                    }
                                    if (listIndex < GlbVar.List_Parameters.Count && j == GlbVar.List_Parameters[listIndex].PrmtNumber)
                                    {
                                        // Rows in the group "Kalibrasyon" are never written with a
                                        // value and get "=?" instead, but they still move the
                                        // cursor forward.
                                        if (GlbVar.List_Parameters[listIndex].PrmtGroup == "Kalibrasyon")
                                        {
                                            writer.WriteLine("P" + j.ToString().PadLeft(3, '0') + "=?");
                                        }
                                        else if (GlbVar.List_Parameters[listIndex].DataType == 1)
                                        {
                                            // DataType 1 writes the raw value as a signed 16-bit
                                            // number, so a raw 65535 appears as "-1". Other rows
                                            // are written unchanged.
                                            writer.WriteLine(string.Concat(new object[] { "P", GlbVar.List_Parameters[listIndex].PrmtNumber.ToString().PadLeft(3, '0'), "=", (short) GlbVar.List_Parameters[listIndex].ModbusValue }));
                                        }
                                        else
                                        {
                                            writer.WriteLine(string.Concat(new object[] { "P", GlbVar.List_Parameters[listIndex].PrmtNumber.ToString().PadLeft(3, '0'), "=", GlbVar.List_Parameters[listIndex].ModbusValue }));
                                        }
                                        listIndex++;
                                        continue;
                                    }
                                    // Reached when the number has no row at the cursor. For
                                    // example, with rows 1, 2 and 5, the lines for 3 and 4 read
                                    // "P003=?" and "P004=?".
                                    writer.WriteLine("P" + j.ToString().PadLeft(3, '0') + "=?");
                                }
                                writer.WriteLine("#END#");
                            }
                        }
                        // Shown after either branch, once the file has been written without an
                        // exception.
                        XtraMessageBox.Show("File complated", "Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void Btn_ServisSure_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GlbVar.Device == "CCS3100")
            {
                new CCS3100_ServisSureFrm().ShowDialog();
            }
            if (GlbVar.Device == "CCS3200")
            {
                new CCS3200_ServisSureFrm().ShowDialog();
            }
        }

        /// <summary>
        /// Builds the list of command captions for the shortcut dialog, then applies the new
        /// settings through Init_ShortCut once the dialog closes.
        /// </summary>
        private void Btn_Shortcut_ItemClick(object sender, ItemClickEventArgs e)
        {
            GlbVar.List_RibbonItem.Clear();
            // The empty first entry is part of the list the dialog reads, placed before every
            // caption.
            GlbVar.List_RibbonItem.Add("");
            for (int i = 0; i < this.RibbonMain.Items.Count; i++)
            {
                // An exact type-name match keeps sub-menus, labels and the theme gallery out of
                // the list, and the Exit command is left out by its caption.
                if ((this.RibbonMain.Items[i].GetType().Name == "BarButtonItem") && (this.RibbonMain.Items[i].Caption != "Exit"))
                {
                    GlbVar.List_RibbonItem.Add(this.RibbonMain.Items[i].Caption);
                }
            }
            new ShortcutFrm().ShowDialog();
            this.Init_ShortCut();
        }

        /// <summary>
        /// Opens the note editor for the focused row and then reshows the note column only if any
        /// row still has a note.
        /// </summary>
        private void Btn_UserMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.GridView_Parameters.SelectedRowsCount != 0)
            {
                // Columns[0] is Clm_Index, bound to "Index", so the editor gets that row's Index
                // value, not the grid row handle.
                int index = Convert.ToInt32(this.GridView_Parameters.GetRowCellValue(this.GridView_Parameters.FocusedRowHandle, this.GridView_Parameters.Columns[0]));
                new UserMessageFrm(index).ShowDialog();
                bool hasUserMessage = false;
                foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                {
                    if (parameters.UserMessage != "")
                    {
                        hasUserMessage = true;
                        break;
                    }
                }
                if (hasUserMessage)
                {
                    this.Clm_UserMessage.Visible = true;
                }
                else
                {
                    this.Clm_UserMessage.Visible = false;
                }
                this.DBSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Finds the device, confirms with the user, logs in if needed, runs the write in
        /// WaitFrm(2), and then drops all loaded file values. Another write therefore needs the
        /// file to be loaded again.
        /// </summary>
        private void Btn_WriteAllParameters_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Function.Cihaz_Bul())
            {
                XtraMessageBox.Show("Device not found", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (XtraMessageBox.Show("Are you sure to write all parameters?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                // The same level block as in Btn_ReadFromDevice_ItemClick.
                if (GlbVar.Aktive_Level == 0)
                {
                    LoginFrm frm = new LoginFrm(1);
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    switch (GlbVar.Aktive_Level)
                    {
                        case 1:
                            this.Lbl_Level.Caption = "Level : Operator";
                            break;

                        case 2:
                            this.Lbl_Level.Caption = "Level : Service";
                            break;

                        case 3:
                            this.Lbl_Level.Caption = "Level : Factory";
                            break;
                    }
                    if (GlbVar.Aktive_Level == 3)
                    {
                        this.Btn_ServisSure.Enabled = true;
                    }
                    else
                    {
                        this.Btn_ServisSure.Enabled = false;
                    }
                    if ((GlbVar.Device == "CCS3200") && (GlbVar.Aktive_Level == 3))
                    {
                        this.Btn_CustomData.Enabled = true;
                    }
                    else
                    {
                        this.Btn_CustomData.Enabled = false;
                    }
                    this.GridView_Parameters.FormatConditions[2].Expression = "[Level] > " + GlbVar.Aktive_Level;
                }
                if (!Function.Key_Enter(true))
                {
                    XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    base.DialogResult = DialogResult.Cancel;
                    return;
                }
                this.Lbl_Device.Caption = "Device : " + GlbVar.Device;
                // Only a result other than Cancel counts as a finished write. On Cancel, file
                // values and buttons stay as they were.
                if (new WaitFrm(2).ShowDialog() != DialogResult.Cancel)
                {
                    this.DBSource.ResetBindings(false);
                    if (this.Btn_Filter.ItemLinks.Count == 0)
                    {
                        this.Filter_List_Create();
                    }
                    // Clearing FileDevice also makes FilterDifferentFile_ItemClick do nothing
                    // until another file is loaded.
                    GlbVar.FileDevice = "";
                    foreach (Cls_Parameters parameters in GlbVar.List_Parameters)
                    {
                        parameters.FileModbusValue = 0;
                        parameters.FilePrmtValue = "";
                    }
                    this.Clm_FilePrmtValue.Visible = false;
                    this.Btn_WriteAllParameters.Enabled = false;
                    if (this.BarBtnItem_DifferentFile != null)
                    {
                        this.BarBtnItem_DifferentFile.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the grid to one group by the clicked item's caption, which Filter_List_Create
        /// sets to the group name.
        /// </summary>
        private void Filter_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.GridView_Parameters.ActiveFilterString = "[PrmtGroup] = '" + (e.Item as BarButtonItem).Caption + "'";
        }

        /// <summary>
        /// Rebuilds the filter menu: one item per distinct PrmtGroup, sorted, then the fixed
        /// filters. It is run after the parameter list has been filled, so the groups exist.
        /// </summary>
        private void Filter_List_Create()
        {
            this.Btn_Filter.ItemLinks.Clear();
            // GroupBy then First keeps one row per group name only to read its caption. For
            // example, groups "B", "A", "B" give two items, "A" then "B".
            foreach (Cls_Parameters parameters in GlbVar.List_Parameters.GroupBy(s => s.PrmtGroup).Select(g => g.First()).OrderBy(s => s.PrmtGroup))
            {
                BarButtonItem item = new BarButtonItem();
                item.Caption = parameters.PrmtGroup;
                item.ItemClick += new ItemClickEventHandler(this.Filter_ItemClick);
                this.Btn_Filter.ItemLinks.Add(item);
            }
            this.BarBtnItem_DifferentFile = new BarButtonItem();
            this.BarBtnItem_DifferentFile.Caption = "Different File Value";
            this.BarBtnItem_DifferentFile.ItemClick += new ItemClickEventHandler(this.FilterDifferentFile_ItemClick);
            // The true argument starts a new link group, which puts a divider above this item.
            this.Btn_Filter.ItemLinks.Add(this.BarBtnItem_DifferentFile, true);
            if (GlbVar.FileDevice == "")
            {
                this.BarBtnItem_DifferentFile.Enabled = false;
            }
            BarButtonItem differentDefaultItem = new BarButtonItem();
            differentDefaultItem.Caption = "Different Default Value";
            differentDefaultItem.ItemClick += new ItemClickEventHandler(this.FilterDifferentDefault_ItemClick);
            this.Btn_Filter.ItemLinks.Add(differentDefaultItem);
            BarButtonItem myLevelItem = new BarButtonItem();
            myLevelItem.Caption = "My Level";
            myLevelItem.ItemClick += new ItemClickEventHandler(this.FilterMyLevel_ItemClick);
            this.Btn_Filter.ItemLinks.Add(myLevelItem);
            BarButtonItem allItem = new BarButtonItem();
            allItem.Caption = "All Parameters";
            allItem.ItemClick += new ItemClickEventHandler(this.FilterAll_ItemClick);
            // "All Parameters" also starts its own link group, after "My Level".
            this.Btn_Filter.ItemLinks.Add(allItem, true);
            this.Init_ShortCut();
        }

        private void FilterAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.GridView_Parameters.ActiveFilterString = "";
        }

        private void FilterDifferentDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows rows whose value differs from the default, leaving out rows that have no value
            // yet.
            this.GridView_Parameters.ActiveFilterString = "[DefaultValue] != [PrmtValue]  And Len([PrmtValue])  != 0";
        }

        private void FilterDifferentFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GlbVar.FileDevice != "")
            {
                this.GridView_Parameters.ActiveFilterString = "[FilePrmtValue] != [PrmtValue]  And Len([FilePrmtValue])  != 0";
            }
        }

        private void FilterMyLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the level at the moment of the click. Logging in at another level later does
            // not update an active filter of this kind.
            this.GridView_Parameters.ActiveFilterString = "[Level] <= " + GlbVar.Aktive_Level;
        }

        /// <summary>
        /// Opens the value editor for the double-clicked row, asking first for a login at the row's
        /// level when the active level is too low. Rows with an empty value are ignored.
        /// </summary>
        private void GridView_Parameters_DoubleClick(object sender, EventArgs e)
        {
            if ((this.GridView_Parameters.SelectedRowsCount != 0) && this.GridRowClick)
            {
                int index = Convert.ToInt32(this.GridView_Parameters.GetRowCellValue(this.GridView_Parameters.FocusedRowHandle, this.GridView_Parameters.Columns[0]));
                // Columns[11] is Clm_Level and Columns[6] is Clm_PrmtValue, by the order of the
                // column AddRange in InitializeComponent. Reordering that list breaks these
                // lookups.
                int level = Convert.ToInt32(this.GridView_Parameters.GetRowCellValue(this.GridView_Parameters.FocusedRowHandle, this.GridView_Parameters.Columns[11]));
                string prmtValue = Convert.ToString(this.GridView_Parameters.GetRowCellValue(this.GridView_Parameters.FocusedRowHandle, this.GridView_Parameters.Columns[6]));
                if (prmtValue != "")
                {
                    // LoginFrm gets the row's level. After the dialog closes, only the level check
                    // below decides whether the editor opens.
                    if (level > GlbVar.Aktive_Level)
                    {
                        LoginFrm frm = new LoginFrm(level);
                        if (frm.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        switch (GlbVar.Aktive_Level)
                        {
                            case 1:
                                this.Lbl_Level.Caption = "Level : Operator";
                                break;

                            case 2:
                                this.Lbl_Level.Caption = "Level : Service";
                                break;

                            case 3:
                                this.Lbl_Level.Caption = "Level : Factory";
                                break;
                        }
                        if (GlbVar.Aktive_Level == 3)
                        {
                            this.Btn_ServisSure.Enabled = true;
                        }
                        else
                        {
                            this.Btn_ServisSure.Enabled = false;
                        }
                        if ((GlbVar.Device == "CCS3200") && (GlbVar.Aktive_Level == 3))
                        {
                            this.Btn_CustomData.Enabled = true;
                        }
                        else
                        {
                            this.Btn_CustomData.Enabled = false;
                        }
                        this.GridView_Parameters.FormatConditions[2].Expression = "[Level] > " + GlbVar.Aktive_Level;
                    }
                    // Checked again after the login, because a login can end at a level still
                    // below the row's level. In that case no editor is shown.
                    if (level <= GlbVar.Aktive_Level)
                    {
                        if (new NewValueFrm(index).ShowDialog() == DialogResult.OK)
                        {
                            this.DBSource.ResetBindings(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hit tests other than a row cell, a header or the empty area leave GridRowClick as it
        /// was.
        /// </summary>
        private void GridView_Parameters_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.GridView_Parameters.CalcHitInfo(e.Location);
            if (info.HitTest == GridHitTest.RowCell)
            {
                this.GridRowClick = true;
            }
            else if ((info.HitTest == GridHitTest.Column) || (info.HitTest == GridHitTest.EmptyRow))
            {
                this.GridRowClick = false;
            }
        }

        /// <summary>
        /// Clears every command's shortcut, then gives F1–F12 to the commands whose captions match
        /// the saved settings. Because of the else-if chain each command gets at most one key, and
        /// the lowest key wins. For example, if F1 and F3 both name "Save to File", it gets F1.
        /// </summary>
        private void Init_ShortCut()
        {
            // The first pass clears shortcuts so that a key removed in the settings does not stay
            // on its old command.
            for (int i = 0; i < this.RibbonMain.Items.Count; i++)
            {
                if (this.RibbonMain.Items[i].GetType().Name == "BarButtonItem")
                {
                    this.RibbonMain.Items[i].ShortCut = Shortcut.None;
                }
            }
            for (int j = 0; j < this.RibbonMain.Items.Count; j++)
            {
                BarItem item = this.RibbonMain.Items[j];
                if (item.GetType().Name != "BarButtonItem")
                {
                    continue;
                }
                if (Settings.Default.Shortcut_F1 == item.Caption)
                {
                    item.ShortCut = Shortcut.F1;
                }
                else if (Settings.Default.Shortcut_F2 == item.Caption)
                {
                    item.ShortCut = Shortcut.F2;
                }
                else if (Settings.Default.Shortcut_F3 == item.Caption)
                {
                    item.ShortCut = Shortcut.F3;
                }
                else if (Settings.Default.Shortcut_F4 == item.Caption)
                {
                    item.ShortCut = Shortcut.F4;
                }
                else if (Settings.Default.Shortcut_F5 == item.Caption)
                {
                    item.ShortCut = Shortcut.F5;
                }
                else if (Settings.Default.Shortcut_F6 == item.Caption)
                {
                    item.ShortCut = Shortcut.F6;
                }
                else if (Settings.Default.Shortcut_F7 == item.Caption)
                {
                    item.ShortCut = Shortcut.F7;
                }
                else if (Settings.Default.Shortcut_F8 == item.Caption)
                {
                    item.ShortCut = Shortcut.F8;
                }
                else if (Settings.Default.Shortcut_F9 == item.Caption)
                {
                    item.ShortCut = Shortcut.F9;
                }
                else if (Settings.Default.Shortcut_F10 == item.Caption)
                {
                    item.ShortCut = Shortcut.F10;
                }
                else if (Settings.Default.Shortcut_F11 == item.Caption)
                {
                    item.ShortCut = Shortcut.F11;
                }
                else if (Settings.Default.Shortcut_F12 == item.Caption)
                {
                    item.ShortCut = Shortcut.F12;
                }
            }
        }

        /// <summary>
        /// Fills the theme gallery with the available skins, then hides the listed ones by caption.
        /// The skin chosen is saved from the form's look-and-feel when the form closes.
        /// </summary>
        private void Init_SkinGallery()
        {
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(this.RbnGallery_Thema, true);
            foreach (GalleryItemGroup group in this.RbnGallery_Thema.Gallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    if (((((item.Caption == "DevExpress Style") || (item.Caption == "DevExpress Dark Style")) || ((item.Caption == "VS2010") || (item.Caption == "High Contrast"))) || (((item.Caption == "Pumpkin") || (item.Caption == "Springtime")) || (item.Caption == "Summer"))) || ((item.Caption == "Valentine") || (item.Caption == "Xmas (Blue)")))
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the ribbon, status bar, grid, columns and the three row-style
        /// conditions. The handlers depend on the order of the conditions and of the grid columns.
        /// The timeout timer is enabled here with a 1000 ms interval, so Tmr_TimeOut_Tick counts
        /// one per second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.Clm_FilePrmtValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_PrmtValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_Level = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_PrmtGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.RibbonMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.Btn_ReadFromDevice = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_ExportToFile = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_LoadFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_SaveToFile = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_UserMessage = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_WriteAllParameters = new DevExpress.XtraBars.BarButtonItem();
            this.Lbl_Level = new DevExpress.XtraBars.BarStaticItem();
            this.Lbl_Device = new DevExpress.XtraBars.BarStaticItem();
            this.Lbl_Version = new DevExpress.XtraBars.BarStaticItem();
            this.Btn_Filter = new DevExpress.XtraBars.BarSubItem();
            this.RbnGallery_Thema = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.Btn_Shortcut = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_ProgramSetting = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_Device = new DevExpress.XtraBars.BarSubItem();
            this.Btn_BootMessage = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_ServisSure = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_DeviceLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_CustomData = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_CCS3100_FirmwareUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.RbnPage_Home = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RbnGroup_Parameters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_File = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_Custom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_Filter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_Exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_Device_CCS = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnPage_Customize = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RbnGroup_Shortcut = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_Thema = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RbnGroup_ProgramSetting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.RbnStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.Grid_Parameters = new DevExpress.XtraGrid.GridControl();
            this.GridView_Parameters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Clm_Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_PrmtNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_PrmtSubGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_PrmtName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_DefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_PrmtUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Clm_UserMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClmPictureEdit_UserMessage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Clm_Change = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tmr_TimeOut = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Parameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Parameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmPictureEdit_UserMessage)).BeginInit();
            base.SuspendLayout();
            this.Clm_FilePrmtValue.AppearanceCell.Options.UseTextOptions = true;
            this.Clm_FilePrmtValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_FilePrmtValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_FilePrmtValue.AppearanceHeader.Options.UseFont = true;
            this.Clm_FilePrmtValue.AppearanceHeader.Options.UseTextOptions = true;
            this.Clm_FilePrmtValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_FilePrmtValue.Caption = "File Value";
            this.Clm_FilePrmtValue.FieldName = "FilePrmtValue";
            this.Clm_FilePrmtValue.Name = "Clm_FilePrmtValue";
            this.Clm_FilePrmtValue.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_PrmtValue.AppearanceCell.Options.UseFont = true;
            this.Clm_PrmtValue.AppearanceCell.Options.UseTextOptions = true;
            this.Clm_PrmtValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_PrmtValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Clm_PrmtValue.AppearanceHeader.Options.UseFont = true;
            this.Clm_PrmtValue.AppearanceHeader.Options.UseTextOptions = true;
            this.Clm_PrmtValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_PrmtValue.Caption = "Value";
            this.Clm_PrmtValue.FieldName = "PrmtValue";
            this.Clm_PrmtValue.Name = "Clm_PrmtValue";
            this.Clm_PrmtValue.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtValue.Visible = true;
            this.Clm_PrmtValue.VisibleIndex = 5;
            this.Clm_PrmtValue.Width = 0x9f;
            this.Clm_Level.Caption = "Level";
            this.Clm_Level.FieldName = "Level";
            this.Clm_Level.Name = "Clm_Level";
            this.Clm_PrmtGroup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Clm_PrmtGroup.AppearanceHeader.Options.UseFont = true;
            this.Clm_PrmtGroup.Caption = "Group";
            this.Clm_PrmtGroup.FieldName = "PrmtGroup";
            this.Clm_PrmtGroup.Name = "Clm_PrmtGroup";
            this.Clm_PrmtGroup.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtGroup.Visible = true;
            this.Clm_PrmtGroup.VisibleIndex = 1;
            this.Clm_PrmtGroup.Width = 158;
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(0x30, 0x30);
            this.ribbonImageCollectionLarge.ImageStream = (DevExpress.Utils.ImageCollectionStreamer) resources.GetObject("ribbonImageCollectionLarge.ImageStream");
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "actSelectDevice");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "actConnect");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "actDisconnect");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "actRead");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "actWrite");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "actWriteAll");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "actChangedList");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "actAllData");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "actNetworkDevices");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "actLoadFromFile");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "actSaveToFile");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "actExportToFile");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "Connect.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "Disconnect.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "UserMessage_2.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(15, "Filter.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(0x10, "Shortcut.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(0x11, "Exit.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(0x12, "Settings.png");
            this.RibbonMain.ExpandCollapseItem.Id = 0;
            this.RibbonMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.RibbonMain.ExpandCollapseItem, this.Btn_ReadFromDevice, this.Btn_ExportToFile, this.Btn_LoadFromFile, this.Btn_SaveToFile, this.Btn_UserMessage, this.Btn_WriteAllParameters, this.Lbl_Level, this.Lbl_Device, this.Lbl_Version, this.Btn_Filter, this.RbnGallery_Thema, this.Btn_Shortcut, this.Btn_ProgramSetting, this.Btn_Exit, this.Btn_Device, this.Btn_BootMessage, this.Btn_ServisSure, this.Btn_DeviceLanguage, this.Btn_CCS3100_FirmwareUpdate, this.Btn_CustomData });
            this.RibbonMain.LargeImages = this.ribbonImageCollectionLarge;
            this.RibbonMain.Location = new System.Drawing.Point(0, 0);
            this.RibbonMain.MaxItemId = 50;
            this.RibbonMain.Name = "RibbonMain";
            this.RibbonMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.RbnPage_Home, this.RbnPage_Customize });
            this.RibbonMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemZoomTrackBar1 });
            this.RibbonMain.Size = new System.Drawing.Size(0x523, 0x75);
            this.RibbonMain.StatusBar = this.RbnStatusBar;
            this.RibbonMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.Btn_ReadFromDevice.Caption = "Read from Device";
            this.Btn_ReadFromDevice.Id = 3;
            this.Btn_ReadFromDevice.LargeImageIndex = 3;
            this.Btn_ReadFromDevice.LargeWidth = 80;
            this.Btn_ReadFromDevice.Name = "Btn_ReadFromDevice";
            this.Btn_ReadFromDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_ReadFromDevice_ItemClick);
            this.Btn_ExportToFile.Caption = "Export to File";
            this.Btn_ExportToFile.Id = 4;
            this.Btn_ExportToFile.LargeImageIndex = 11;
            this.Btn_ExportToFile.LargeWidth = 80;
            this.Btn_ExportToFile.Name = "Btn_ExportToFile";
            this.Btn_ExportToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_ExportToFile_ItemClick);
            this.Btn_LoadFromFile.Caption = "Load from File";
            this.Btn_LoadFromFile.Id = 5;
            this.Btn_LoadFromFile.LargeImageIndex = 9;
            this.Btn_LoadFromFile.LargeWidth = 80;
            this.Btn_LoadFromFile.Name = "Btn_LoadFromFile";
            this.Btn_LoadFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_LoadFromFile_ItemClick);
            this.Btn_SaveToFile.Caption = "Save to File";
            this.Btn_SaveToFile.Id = 6;
            this.Btn_SaveToFile.LargeImageIndex = 10;
            this.Btn_SaveToFile.LargeWidth = 80;
            this.Btn_SaveToFile.Name = "Btn_SaveToFile";
            this.Btn_SaveToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_SaveToFile_ItemClick);
            this.Btn_UserMessage.Caption = "User Note";
            this.Btn_UserMessage.Id = 7;
            this.Btn_UserMessage.LargeImageIndex = 14;
            this.Btn_UserMessage.LargeWidth = 80;
            this.Btn_UserMessage.Name = "Btn_UserMessage";
            this.Btn_UserMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_UserMessage_ItemClick);
            this.Btn_WriteAllParameters.Caption = "Write All to Device";
            this.Btn_WriteAllParameters.Enabled = false;
            this.Btn_WriteAllParameters.Id = 8;
            this.Btn_WriteAllParameters.LargeImageIndex = 5;
            this.Btn_WriteAllParameters.LargeWidth = 80;
            this.Btn_WriteAllParameters.Name = "Btn_WriteAllParameters";
            this.Btn_WriteAllParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_WriteAllParameters_ItemClick);
            this.Lbl_Level.Id = 9;
            this.Lbl_Level.Name = "Lbl_Level";
            this.Lbl_Level.TextAlignment = System.Drawing.StringAlignment.Near;
            this.Lbl_Level.Width = 150;
            this.Lbl_Level.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Lbl_Level_ItemDoubleClick);
            this.Lbl_Device.Id = 12;
            this.Lbl_Device.Name = "Lbl_Device";
            this.Lbl_Device.TextAlignment = System.Drawing.StringAlignment.Near;
            this.Lbl_Device.Width = 200;
            this.Lbl_Version.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Lbl_Version.Id = 13;
            this.Lbl_Version.Name = "Lbl_Version";
            this.Lbl_Version.TextAlignment = System.Drawing.StringAlignment.Near;
            this.Btn_Filter.Caption = "Filter";
            this.Btn_Filter.Id = 0x19;
            this.Btn_Filter.LargeImageIndex = 15;
            this.Btn_Filter.LargeWidth = 80;
            this.Btn_Filter.Name = "Btn_Filter";
            this.RbnGallery_Thema.Caption = "Thema";
            this.RbnGallery_Thema.Id = 0x24;
            this.RbnGallery_Thema.Name = "RbnGallery_Thema";
            this.Btn_Shortcut.Caption = "Shortcut";
            this.Btn_Shortcut.Id = 0x25;
            this.Btn_Shortcut.LargeImageIndex = 0x10;
            this.Btn_Shortcut.LargeWidth = 80;
            this.Btn_Shortcut.Name = "Btn_Shortcut";
            this.Btn_Shortcut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_Shortcut_ItemClick);
            this.Btn_ProgramSetting.Caption = "Program Settings";
            this.Btn_ProgramSetting.Id = 0x26;
            this.Btn_ProgramSetting.LargeImageIndex = 0x12;
            this.Btn_ProgramSetting.LargeWidth = 80;
            this.Btn_ProgramSetting.Name = "Btn_ProgramSetting";
            this.Btn_ProgramSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_ProgramSetting_ItemClick);
            this.Btn_Exit.Caption = "Exit";
            this.Btn_Exit.Id = 0x27;
            this.Btn_Exit.LargeImageIndex = 0x11;
            this.Btn_Exit.LargeWidth = 80;
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_Exit_ItemClick);
            this.Btn_Device.Caption = "Device";
            this.Btn_Device.Id = 0x2a;
            this.Btn_Device.LargeImageIndex = 0;
            this.Btn_Device.LargeWidth = 80;
            DevExpress.XtraBars.LinkPersistInfo[] collection = new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Btn_BootMessage), new DevExpress.XtraBars.LinkPersistInfo(this.Btn_ServisSure), new DevExpress.XtraBars.LinkPersistInfo(this.Btn_DeviceLanguage), new DevExpress.XtraBars.LinkPersistInfo(this.Btn_CustomData) };
            this.Btn_Device.LinksPersistInfo.AddRange(collection);
            this.Btn_Device.Name = "Btn_Device";
            this.Btn_BootMessage.Caption = "Boot Message";
            this.Btn_BootMessage.Id = 0x2b;
            this.Btn_BootMessage.Name = "Btn_BootMessage";
            this.Btn_BootMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_BootMessage_ItemClick);
            this.Btn_ServisSure.Caption = "Service Time Reset";
            this.Btn_ServisSure.Enabled = false;
            this.Btn_ServisSure.Id = 0x2c;
            this.Btn_ServisSure.Name = "Btn_ServisSure";
            this.Btn_ServisSure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_ServisSure_ItemClick);
            this.Btn_DeviceLanguage.Caption = "Device Language";
            this.Btn_DeviceLanguage.Id = 0x2d;
            this.Btn_DeviceLanguage.Name = "Btn_DeviceLanguage";
            this.Btn_DeviceLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_DeviceLanguage_ItemClick);
            this.Btn_CustomData.Caption = "Custom Data";
            this.Btn_CustomData.Enabled = false;
            this.Btn_CustomData.Id = 0x31;
            this.Btn_CustomData.Name = "Btn_CustomData";
            this.Btn_CustomData.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Btn_CustomData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_CustomData_ItemClick);
            this.Btn_CCS3100_FirmwareUpdate.Id = 0x30;
            this.Btn_CCS3100_FirmwareUpdate.Name = "Btn_CCS3100_FirmwareUpdate";
            this.RbnPage_Home.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.RbnGroup_Parameters, this.RbnGroup_File, this.RbnGroup_Custom, this.RbnGroup_Filter, this.RbnGroup_Exit, this.RbnGroup_Device_CCS });
            this.RbnPage_Home.Name = "RbnPage_Home";
            this.RbnPage_Home.Text = "Home";
            this.RbnGroup_Parameters.ItemLinks.Add(this.Btn_ReadFromDevice);
            this.RbnGroup_Parameters.ItemLinks.Add(this.Btn_WriteAllParameters);
            this.RbnGroup_Parameters.Name = "RbnGroup_Parameters";
            this.RbnGroup_Parameters.Text = "Parameters";
            this.RbnGroup_File.ItemLinks.Add(this.Btn_LoadFromFile);
            this.RbnGroup_File.ItemLinks.Add(this.Btn_SaveToFile);
            this.RbnGroup_File.ItemLinks.Add(this.Btn_ExportToFile);
            this.RbnGroup_File.Name = "RbnGroup_File";
            this.RbnGroup_File.Text = "File";
            this.RbnGroup_Custom.ItemLinks.Add(this.Btn_UserMessage);
            this.RbnGroup_Custom.Name = "RbnGroup_Custom";
            this.RbnGroup_Custom.Text = "Custom";
            this.RbnGroup_Filter.ItemLinks.Add(this.Btn_Filter);
            this.RbnGroup_Filter.Name = "RbnGroup_Filter";
            this.RbnGroup_Filter.Text = "Filter";
            this.RbnGroup_Exit.ItemLinks.Add(this.Btn_Exit);
            this.RbnGroup_Exit.Name = "RbnGroup_Exit";
            this.RbnGroup_Exit.Text = "Program";
            this.RbnGroup_Exit.Visible = false;
            this.RbnGroup_Device_CCS.ItemLinks.Add(this.Btn_Device);
            this.RbnGroup_Device_CCS.Name = "RbnGroup_Device_CCS";
            this.RbnGroup_Device_CCS.Text = "Device";
            this.RbnGroup_Device_CCS.Visible = false;
            this.RbnPage_Customize.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.RbnGroup_Shortcut, this.RbnGroup_Thema, this.RbnGroup_ProgramSetting });
            this.RbnPage_Customize.Name = "RbnPage_Customize";
            this.RbnPage_Customize.Text = "Customize";
            this.RbnGroup_Shortcut.ItemLinks.Add(this.Btn_Shortcut);
            this.RbnGroup_Shortcut.Name = "RbnGroup_Shortcut";
            this.RbnGroup_Shortcut.Text = "Shortcut";
            this.RbnGroup_Thema.ItemLinks.Add(this.RbnGallery_Thema);
            this.RbnGroup_Thema.Name = "RbnGroup_Thema";
            this.RbnGroup_Thema.Text = "Thema";
            this.RbnGroup_ProgramSetting.ItemLinks.Add(this.Btn_ProgramSetting);
            this.RbnGroup_ProgramSetting.Name = "RbnGroup_ProgramSetting";
            this.RbnGroup_ProgramSetting.Text = "Settings";
            this.repositoryItemZoomTrackBar1.Middle = 5;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            this.repositoryItemZoomTrackBar1.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.RbnStatusBar.ItemLinks.Add(this.Lbl_Device);
            this.RbnStatusBar.ItemLinks.Add(this.Lbl_Level);
            this.RbnStatusBar.ItemLinks.Add(this.Lbl_Version);
            this.RbnStatusBar.Location = new System.Drawing.Point(0, 0x289);
            this.RbnStatusBar.Name = "RbnStatusBar";
            this.RbnStatusBar.Ribbon = this.RibbonMain;
            this.RbnStatusBar.Size = new System.Drawing.Size(0x523, 0x1b);
            this.Grid_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Parameters.Location = new System.Drawing.Point(0, 0x75);
            this.Grid_Parameters.MainView = this.GridView_Parameters;
            this.Grid_Parameters.MenuManager = this.RibbonMain;
            this.Grid_Parameters.Name = "Grid_Parameters";
            this.Grid_Parameters.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ClmPictureEdit_UserMessage });
            this.Grid_Parameters.Size = new System.Drawing.Size(0x523, 0x214);
            this.Grid_Parameters.TabIndex = 1;
            this.Grid_Parameters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView_Parameters });
            this.GridView_Parameters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Clm_Index, this.Clm_PrmtNumber, this.Clm_PrmtGroup, this.Clm_PrmtSubGroup, this.Clm_PrmtName, this.Clm_DefaultValue, this.Clm_PrmtValue, this.Clm_FilePrmtValue, this.Clm_PrmtUnit, this.Clm_UserMessage, this.Clm_Change, this.Clm_Level });
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0x5c, 0xa8, 0xd6);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.Clm_FilePrmtValue;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[FilePrmtValue] != [PrmtValue]  And Len([FilePrmtValue])  != 0 And Len([PrmtValue" +
                "])  != 0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.Clm_PrmtValue;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Change] == True";
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 162);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Gray;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.Clm_Level;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Level] > 0";
            this.GridView_Parameters.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatCondition1, styleFormatCondition2, styleFormatCondition3 });
            this.GridView_Parameters.GridControl = this.Grid_Parameters;
            this.GridView_Parameters.Name = "GridView_Parameters";
            this.GridView_Parameters.OptionsMenu.EnableColumnMenu = false;
            this.GridView_Parameters.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView_Parameters.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GridView_Parameters.OptionsView.ShowIndicator = false;
            this.GridView_Parameters.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridView_Parameters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_Parameters_MouseDown);
            this.GridView_Parameters.DoubleClick += new System.EventHandler(this.GridView_Parameters_DoubleClick);
            this.Clm_Index.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_Index.AppearanceHeader.Options.UseFont = true;
            this.Clm_Index.Caption = "Index";
            this.Clm_Index.FieldName = "Index";
            this.Clm_Index.Name = "Clm_Index";
            this.Clm_Index.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtNumber.AppearanceCell.Options.UseTextOptions = true;
            this.Clm_PrmtNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_PrmtNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Clm_PrmtNumber.AppearanceHeader.Options.UseFont = true;
            this.Clm_PrmtNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.Clm_PrmtNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_PrmtNumber.Caption = "P. Number";
            this.Clm_PrmtNumber.FieldName = "PrmtNumber";
            this.Clm_PrmtNumber.Name = "Clm_PrmtNumber";
            this.Clm_PrmtNumber.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtNumber.Visible = true;
            this.Clm_PrmtNumber.VisibleIndex = 0;
            this.Clm_PrmtNumber.Width = 0x42;
            this.Clm_PrmtSubGroup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Clm_PrmtSubGroup.AppearanceHeader.Options.UseFont = true;
            this.Clm_PrmtSubGroup.Caption = "Sub Group";
            this.Clm_PrmtSubGroup.FieldName = "PrmtSubGroup";
            this.Clm_PrmtSubGroup.Name = "Clm_PrmtSubGroup";
            this.Clm_PrmtSubGroup.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtSubGroup.Visible = true;
            this.Clm_PrmtSubGroup.VisibleIndex = 2;
            this.Clm_PrmtSubGroup.Width = 0xa1;
            this.Clm_PrmtName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_PrmtName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Clm_PrmtName.AppearanceHeader.Options.UseFont = true;
            this.Clm_PrmtName.Caption = "Name";
            this.Clm_PrmtName.FieldName = "PrmtName";
            this.Clm_PrmtName.Name = "Clm_PrmtName";
            this.Clm_PrmtName.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtName.Visible = true;
            this.Clm_PrmtName.VisibleIndex = 3;
            this.Clm_PrmtName.Width = 0x1d3;
            this.Clm_DefaultValue.AppearanceCell.Options.UseTextOptions = true;
            this.Clm_DefaultValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_DefaultValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_DefaultValue.AppearanceHeader.Options.UseFont = true;
            this.Clm_DefaultValue.AppearanceHeader.Options.UseTextOptions = true;
            this.Clm_DefaultValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_DefaultValue.Caption = "Default Value";
            this.Clm_DefaultValue.FieldName = "DefaultValue";
            this.Clm_DefaultValue.Name = "Clm_DefaultValue";
            this.Clm_DefaultValue.OptionsColumn.AllowEdit = false;
            this.Clm_DefaultValue.Visible = true;
            this.Clm_DefaultValue.VisibleIndex = 4;
            this.Clm_PrmtUnit.AppearanceCell.Options.UseTextOptions = true;
            this.Clm_PrmtUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_PrmtUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_PrmtUnit.AppearanceHeader.Options.UseFont = true;
            this.Clm_PrmtUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.Clm_PrmtUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_PrmtUnit.Caption = "Unit";
            this.Clm_PrmtUnit.FieldName = "PrmtUnit";
            this.Clm_PrmtUnit.Name = "Clm_PrmtUnit";
            this.Clm_PrmtUnit.OptionsColumn.AllowEdit = false;
            this.Clm_PrmtUnit.Visible = true;
            this.Clm_PrmtUnit.VisibleIndex = 6;
            this.Clm_UserMessage.AppearanceCell.Options.UseTextOptions = true;
            this.Clm_UserMessage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Clm_UserMessage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Clm_UserMessage.AppearanceHeader.Options.UseFont = true;
            this.Clm_UserMessage.Caption = " ";
            this.Clm_UserMessage.ColumnEdit = this.ClmPictureEdit_UserMessage;
            this.Clm_UserMessage.FieldName = "Img";
            this.Clm_UserMessage.Name = "Clm_UserMessage";
            this.Clm_UserMessage.OptionsColumn.AllowEdit = false;
            this.Clm_UserMessage.Width = 20;
            this.ClmPictureEdit_UserMessage.Name = "ClmPictureEdit_UserMessage";
            this.ClmPictureEdit_UserMessage.NullText = " ";
            this.Clm_Change.Caption = "Change";
            this.Clm_Change.FieldName = "Change";
            this.Clm_Change.Name = "Clm_Change";
            this.Tmr_TimeOut.Enabled = true;
            this.Tmr_TimeOut.Interval = 0x3e8;
            this.Tmr_TimeOut.Tick += new System.EventHandler(this.Tmr_TimeOut_Tick);
            base.Appearance.BackColor = System.Drawing.Color.FromArgb(0xeb, 0xec, 0xef);
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x523, 0x2a4);
            base.Controls.Add(this.Grid_Parameters);
            base.Controls.Add(this.RbnStatusBar);
            base.Controls.Add(this.RibbonMain);
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "MainFrm";
            this.Text = "RALLETIX Prolink";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            base.Load += new EventHandler(this.MainFrm_Load);
            base.KeyUp += new KeyEventHandler(this.MainFrm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Parameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Parameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmPictureEdit_UserMessage)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Double-clicking the level label lets the user log in again at another level. It works
        /// only while a level caption is shown, which the timeout clears.
        /// </summary>
        private void Lbl_Level_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            // LoginFrm gets the current level, unlike the grid and device handlers, which pass 1
            // or the row's level.
            if (this.Lbl_Level.Caption != "")
            {
                LoginFrm frm = new LoginFrm(GlbVar.Aktive_Level);
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                switch (GlbVar.Aktive_Level)
                {
                    case 1:
                        this.Lbl_Level.Caption = "Level : Operator";
                        break;

                    case 2:
                        this.Lbl_Level.Caption = "Level : Service";
                        break;

                    case 3:
                        this.Lbl_Level.Caption = "Level : Factory";
                        break;
                }
                if (GlbVar.Aktive_Level == 3)
                {
                    this.Btn_ServisSure.Enabled = true;
                }
                else
                {
                    this.Btn_ServisSure.Enabled = false;
                }
                if ((GlbVar.Device == "CCS3200") && (GlbVar.Aktive_Level == 3))
                {
                    this.Btn_CustomData.Enabled = true;
                }
                else
                {
                    this.Btn_CustomData.Enabled = false;
                }
                this.GridView_Parameters.FormatConditions[2].Expression = "[Level] > " + GlbVar.Aktive_Level;
            }
        }

        /// <summary>
        /// Saves window geometry only when the form is neither minimized nor full screen, so a
        /// minimized or forced full-screen size is never stored. The skin is saved every time.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.WindowState != FormWindowState.Minimized) && !Settings.Default.FullScreen)
            {
                Settings.Default.FormLocation = base.Location;
                Settings.Default.FormSize = base.Size;
                Settings.Default.FormWindowState = this.WindowState;
            }
            Settings.Default.Thema = base.LookAndFeel.ActiveSkinName;
            Settings.Default.Save();
        }

        private void MainFrm_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Control && (e.KeyCode == Keys.P)) && (GlbVar.Device == "CCS32100"))
            {
                new CCS3100_FirmwareUpdateFrm().ShowDialog();
            }
        }

        /// <summary>
        /// Location is restored here, not in the constructor. In full-screen mode the window state
        /// is set to Normal before the bounds are set to the whole primary screen, and the Program
        /// group with Exit is shown.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            base.Location = Settings.Default.FormLocation;
            if (Settings.Default.FullScreen)
            {
                this.RbnGroup_Exit.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.None;
                base.Bounds = Screen.PrimaryScreen.Bounds;
            }
        }

        /// <summary>
        /// Counts ticks, one per second, while a port name is set and the timeout is not zero. When
        /// the count reaches GlbVar.TimeOut, the session is ended through Function.Time_Out and the
        /// window goes back to its state before a read.
        /// </summary>
        private void Tmr_TimeOut_Tick(object sender, EventArgs e)
        {
            // A TimeOut of 0 turns the idle timeout off, and the count does not advance while
            // there is no port name.
            if ((GlbVar.Port_Name != "") && (GlbVar.TimeOut != 0))
            {
                GlbVar.WaitTime++;
                // For example, a TimeOut of 300 ends the session after about 300 seconds, counted
                // from the last reset of GlbVar.WaitTime. The count is reset to 0 before the
                // session is cleared.
                if (GlbVar.WaitTime >= GlbVar.TimeOut)
                {
                    GlbVar.WaitTime = 0;
                    Function.Time_Out();
                    this.Lbl_Device.Caption = "";
                    this.Lbl_Level.Caption = "";
                    this.Clm_FilePrmtValue.Visible = false;
                    this.Clm_UserMessage.Visible = false;
                    this.Btn_WriteAllParameters.Enabled = false;
                    this.Btn_Filter.ItemLinks.Clear();
                    this.DBSource.ResetBindings(false);
                    this.RbnGroup_Device_CCS.Visible = false;
                }
            }
        }
    }
}
