/*
 * Main window of a configurator for a TK host module with eight TU module slots. Slots are filled
 * online by a scan through UpDownevent.TK_Scan_Action, or offline by dragging module pictures from
 * a palette onto slot pictures. The constructor prepares the working TK.ini, reads the language
 * and station settings and loads the localized message table. It then runs the type-choice handler
 * once, so the form opens on a setup page. Slot state is kept in parallel structures indexed 0–7:
 * cTUstruct for module data, TU_ModuleImgSave for occupancy flags, and the cxImage_TU/cxLabel_TU
 * controls for display. Palette MouseDown handlers store the dragged type in TU_Drag_MachineType,
 * and the slot DragDrop handler reads it back to fill or replace a slot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Delta.IO;
using System.Collections.Generic;
using System.Globalization;
using GarsaTia.TK.Utility;
using DevExpress.XtraEditors;
using System.IO;
using File = System.IO.File;
using Infralution.Localization;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        /// <summary>
        /// One entry per TU slot; index i belongs to cxImage_TU(i+1) and cxLabel_TU(i+1). Entries
        /// are replaced with fresh TUstruct objects in the constructor, by TU_StructInit and on
        /// each drop, and the array is passed by ref to the online scan, which fills it.
        /// </summary>
        private TUstruct[] cTUstruct = new TUstruct[8];
        /// <summary>
        /// Type code of the module picked in the palette, set by the MouseDown handlers and read by
        /// cxImage_TU0_DragDrop; it keeps its last value between drags and is 0 until the first
        /// palette press.
        /// </summary>
        private int TU_Drag_MachineType;
        private int CurTKModuleID;
        /// <summary>
        /// Host module data; after an online scan its TU_DetailInfo.MachineType is compared with
        /// the DVP02TK* codes to pick the host label, while offline setup sets it to DVP02TKN.
        /// </summary>
        private TUstruct cTKstruct = new TUstruct();
     
       
        private int TU_Check_Image;
        /// <summary>
        /// Copy of cb_TypeChoice.SelectedIndex taken on each Next click; ClearAllTKModuleData
        /// branches on it.
        /// </summary>
        private int PLCType;
       

        private List<TextBox> TKCH1_TempList = new List<TextBox>();
        private List<TextBox> TKCH1_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH1_MaxStepList = new List<ComboBox>();

        private List<TextBox> TKCH2_TempList = new List<TextBox>();
        private List<TextBox> TKCH2_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH2_MaxStepList = new List<ComboBox>();

        private List<Point> TKCH1_TempTime = new List<Point>();
        private List<Point> TKCH2_TempTime = new List<Point>();

        private List<TextBox> TKCH1CH2_BasicCxEditList = new List<TextBox>();
        private List<ComboBox> TKCH1CH2_BasicCxComboList = new List<ComboBox>();

        private List<CheckBox> TU_ModuleImgChkList = new List<CheckBox>();
        /// <summary>
        /// Per-slot occupancy flags, eight entries created by Initial_TK_Control; the drop handler
        /// uses them to choose between replacing a module and adding one.
        /// </summary>
        private List<bool> TU_ModuleImgSave = new List<bool>();
        private List<Label> ModuleNameList = new List<Label>();
        private List<PictureBox> TU_ModuleImgList = new List<PictureBox>();

        private int CurTUModuleID = -1;

        private int LangChoice;
        /// <summary>
        /// Slot index of the most recent drop, parsed from the target picture box's Tag.
        /// </summary>
        private int MoudleNum;

        public static bool isDVP02TUL = false;
        public static bool isDVP02TKL = false;
        public static bool DataChangeFg = false;//check whether the data has been changed
        #region defination

        /// <summary>
        /// TU module type codes; the palette handlers store these in TU_Drag_MachineType and the
        /// drop handler maps each to its display name.
        /// </summary>
        public const int AIO_DVP02TUL = 0x14f;// ID 335
        public const int AIO_DVP02TUN = 0x24f;// ID 591
        public const int AIO_DVP02TUR = 0x34f;// ID 847
        public const int AIO_DVP02UHL = 0x74f;// ID 1871
        public const int AIO_Other = 0x64;  //Warning: This *should* "NOT" be used!

        /// <summary>
        /// Host module type codes matched against cTKstruct.TU_DetailInfo.MachineType after an
        /// online scan.
        /// </summary>
        public const int DVP02TKL = 0x44f;//ID 1103
        public const int DVP02TKN = 0x54f;//ID 1359
        public const int DVP02TKR = 0x64f;//ID 1615

        public const int GarsaTia_Main_Height = 735;
        public const int GarsaTia_Main_Width = 1025;
        /// <summary>
        /// Window size applied for both offline setup pages; the centering arithmetic then uses the
        /// resulting window size.
        /// </summary>
        private const int GarsaTia_TK_TU_SetPage_Height = 458;
        private const int GarsaTia_TK_TU_SetPage_Width = 664;
        private const int GarsaTia_Choice_Height = 198;
        private const int GarsaTia_Choice_Width = 645;


        public static string FileName;
        public static String TkiniPath;
        #endregion
        public static String GarsaTiaIniFilePath;

        private bool EditValueChangFg;
        private bool IsReadStu;

        public int allModuleCount = 0;
        #region Previous Status
        private string pre_cxLabel_TK;
        private string pre_cxLabel_TU1;
        private string pre_cxLabel_TU2;
        private string pre_cxLabel_TU3;
        private string pre_cxLabel_TU4;
        private string pre_cxLabel_TU5;
        private string pre_cxLabel_TU6;
        private string pre_cxLabel_TU7;
        private string pre_cxLabel_TU8;
        private bool pre_cxImage_TU1_visible;
        private bool pre_cxImage_TU2_visible;
        private bool pre_cxImage_TU3_visible;
        private bool pre_cxImage_TU4_visible;
        private bool pre_cxImage_TU5_visible;
        private bool pre_cxImage_TU6_visible;
        private bool pre_cxImage_TU7_visible;
        private bool pre_cxImage_TU8_visible;
        private bool pre_cxAddImage_TU1_visible;
        private bool pre_cxAddImage_TU2_visible;
        private bool pre_cxAddImage_TU3_visible;
        private bool pre_cxAddImage_TU4_visible;
        private bool pre_cxAddImage_TU5_visible;
        private bool pre_cxAddImage_TU6_visible;
        private bool pre_cxAddImage_TU7_visible;
        private bool pre_cxAddImage_TU8_visible;
        #endregion

        #region Controls
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton MmFile;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripDropDownButton MmOption;
        private ToolStripMenuItem communicationToolStripMenuItem;
        private ToolStripMenuItem languageSetupToolStripMenuItem;
        private ToolStripDropDownButton MmHelp;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private TabControl TK_PgCtrl;
        private TabPage ChoiceType;
        private TabPage TK_TU_SetPage;
        private GroupControl gb_SL_TK_EditSequence;
        private PictureBox cxImage_TU1;
        private Label cxLabel_TK;
        private CheckBox cb_TU_all;
        private CheckBox cb_TU8;
        private CheckBox cb_TU7;
        private CheckBox cb_TU6;
        private CheckBox cb_TU5;
        private CheckBox cb_TU4;
        private CheckBox cb_TU3;
        private CheckBox cb_TU2;
        private CheckBox cb_TU1;
        private Label cxLabel_TU1;
        private PictureBox cxImage_TU8;
        private PictureBox cxImage_TU7;
        private PictureBox cxImage_TU6;
        private PictureBox cxImage_TU5;
        private PictureBox cxImage_TU4;
        private PictureBox cxImage_TU3;
        private PictureBox cxImage_TU2;
        private PictureBox cxImage_SL_TKHost;
        private GroupControl gb_SL_TK_ModuleName;
        private Label cxLabel_TUModule3;
        private Label cxLabel_TUModule2;
        private Label cxLabel_TUModule1;
        private Button btn_SL_TK_Close;
        private Button btn_SL_TK_Write;
        private Button btn_SL_TK_Read;
        private TabPage SL_TK_ParaSet;
        private TabPage SL_TU_ParaSet;
        private ToolStrip toolStrip_Main;
        private ToolStripButton dxBarButton_TU_Upload;
        private ToolStripButton dxBarButton_TU_Download;
        private ToolStripButton dxBarButton_TU_DownloadPara;
        private ToolStripButton dxBarButton_TU_PIDAuto;
        private ToolStripButton dxBarButton_TU_ManualCtrl;
        private ToolStripButton dxBarButton_TU_Online;
        private TabPage SS_TU_SetPage;
        private GroupControl groupControl1;
        private RadioButton rb_Offline;
        private RadioButton rb_Online;
        private GroupControl cxGroupBox1;
        private ComboBox cb_TypeChoice;
        private Button ChoiceType_Next;
        private ToolStripDropDownButton MmTool;
        private ToolStripMenuItem CommSet;
        private ToolStrip toolStrip_SetModule;
        private ToolStripButton MmCommunication;
        private ToolStripButton MmAbout;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private Label cxLabel_TU8;
        private Label cxLabel_TU7;
        private Label cxLabel_TU6;
        private Label cxLabel_TU5;
        private Label cxLabel_TU4;
        private Label cxLabel_TU3;
        private Label cxLabel_TU2;
        private SaveFileDialog saveFileDialog;
        private ToolStripButton MmSave;
        private ToolStripButton MmOpen;
        private OpenFileDialog openFileDialog;
        private ToolStrip toolStrip_Choice;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem Menu_zhCN;
        private ToolStripMenuItem Menu_zhTW;
        private ToolStripMenuItem Menu_enUS;
        private CultureManager cultureManager;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSplitButton toolStripSplitButton3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSplitButton toolStripSplitButton2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private PictureBox cxImage_SL_TU0;
        private PictureBox cxImage_SL_TU1;
        private PictureBox cxImage_SL_TU2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btn_ThermalTracer;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel8;
        private PictureBox cxImage_SL_TU3;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel6;
        private Label cxLabel_TUModule4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel2;
        private ToolStripButton toolStripButtonRevisionHistory;
        #endregion

        /// <summary>
        /// Order matters: the message table must be loaded and Initial_TK_Control must have created
        /// the eight occupancy flags before the final ChoiceType_Next_Click call, which indexes
        /// MsgList and refreshes the slot check boxes.
        /// </summary>
        public GarsaTia_MainFrm()
        {
            this.InitializeComponent();
            AddModuleImageCheckList();
            try
            {
                ProjectInfo.MainForm = this;
                TkiniPath = ProjectInfo.GarsaTiaProjectPath + "\\TK.ini";
                //判斷TK.ini是否存在，若不存在就將預設檔複製去運作目錄
                if (!File.Exists(TkiniPath))
                {
                    // The working copy lives in the project folder; the default is copied from the
                    // executable's folder only when it is missing. If the copy or any later step
                    // in this block throws, the exception text is shown and the remaining INI
                    // reads and communication setup are skipped, but construction continues.
                    File.Copy(GetTkExePath() + "\\TK.ini", TkiniPath, true);
                }
                Ini IniFile = new Ini(TkiniPath);
                // Kept in SysLang for InitUICulture, where "-1" means follow the system culture.
                SysLang = IniFile.ReadIni("Main Machine", "Language", 500);
                IniFile.ReadIni("Main Machine", "COM Port", 500);
                //讀取站號
                CommSetInfo.SetStationNo(IniFile.ReadInteger("Main Machine", "Stat No", 1));
                // Must come after the language read, since the culture is built from SysLang.
                InitUICulture();
                //初始化工具栏按钮是否可用
                this.InitToolbar();
                CommSetInfo.InitCommSetting();
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.ToString());
            }

            // Selects the first type and offline mode, which decides the branch taken by the
            // ChoiceType_Next_Click call below.
            cb_TypeChoice.SelectedIndex = 0;
            rb_Online.Checked = false;
            rb_Offline.Checked = true;
            btn_ThermalTracer.Enabled = true;
            btn_ThermalTracer.Visible = true;
            
            #region Message_List_Add() 語系字串顯示

            // Fills MsgList from the localized message file; later code reads messages by index,
            // such as 163, 175 and 177.
            Message_List_Add();
            #endregion

            Initial_TK_Control();

            // Gives every slot its own TUstruct before any handler reads TU_DetailInfo from it.
            for (int i = 0; i < cTUstruct.Length; i++)
            {
                cTUstruct[i] = new TUstruct();
            }
            // Runs the Next handler as if clicked; with offline mode and index 0 it lays out the
            // TK/TU setup page with a default TK-N host, so the form opens there directly. The
            // handler does not read e, so null is accepted.
            this.ChoiceType_Next_Click(this, null);
            this.btn_ThermalTracer.Text = "Thermal Tracer";
        }
        #region 語系處理
        // Local解決方法為使用Tk.ini中[Main Machine], V:Language {zh-CN, zh-TW, en-US}。
        private void InitUICulture()
        {
            //初始化语言信息
            try
            {
                // 添加此行，否則非管理者模式下會跳出錯誤窗
                CultureManager.SynchronizeThreadCulture = false;
                // Example: Language=zh-TW gives CultureInfo("zh-TW"), and Language=-1 uses the
                // LCID of the current culture. Any exception in this block, such as from an
                // unknown culture name, falls back to en-US.
                if (SysLang != "-1")
                {
                    Infralution.Localization.CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo(SysLang);
                }
                else
                {
                    Infralution.Localization.CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
                }
            }
            catch
            {
                Infralution.Localization.CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo("en-US");
            }
            // Installs the DevExpress localizer after the culture is chosen, so DevExpress editors
            // take their built-in strings from it.
            DevExpress.XtraEditors.Controls.Localizer.Active = new GarsaTia_TKTU.LocalizerDX();
        }
        #endregion

        /// <summary>
        /// Builds the slot-ordered lists: eight false occupancy flags, the eight name labels and
        /// the eight slot picture boxes, so position i in each list matches slot i. Clearing first
        /// keeps each count at eight if it is called again.
        /// </summary>
        private void Initial_TK_Control()
        {
            TU_ModuleImgSave.Clear();
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);

            ModuleNameList.Clear();
            ModuleNameList.Add(cxLabel_TU1);
            ModuleNameList.Add(cxLabel_TU2);
            ModuleNameList.Add(cxLabel_TU3);
            ModuleNameList.Add(cxLabel_TU4);
            ModuleNameList.Add(cxLabel_TU5);
            ModuleNameList.Add(cxLabel_TU6);
            ModuleNameList.Add(cxLabel_TU7);
            ModuleNameList.Add(cxLabel_TU8);

            TU_ModuleImgList.Clear();
            TU_ModuleImgList.Add(cxImage_TU1);
            TU_ModuleImgList.Add(cxImage_TU2);
            TU_ModuleImgList.Add(cxImage_TU3);
            TU_ModuleImgList.Add(cxImage_TU4);
            TU_ModuleImgList.Add(cxImage_TU5);
            TU_ModuleImgList.Add(cxImage_TU6);
            TU_ModuleImgList.Add(cxImage_TU7);
            TU_ModuleImgList.Add(cxImage_TU8);
        }       
        #region "Language Setup"
        private void Message_List_Add()
        {
            // The file name comes from the current UI culture name; for en-US it is
            // Language\ES2MESG_en-US.ini under the executable folder, which is also the fallback
            // when the culture's own file is missing.
            string syslang = CultureInfo.CurrentUICulture.ToString();
            string tmpLang = GetTkExePath() + "\\Language\\ES2MESG_" + syslang + ".ini";

            if (File.Exists(tmpLang) == false)
            {
                tmpLang = GetTkExePath() + "\\Language\\ES2MESG_en-US.ini";
            }

            Ini TKIni = new Delta.IO.Ini(tmpLang);
            if (TKIni != null)
            {
                MsgList.Clear();
                // Reads keys M0, M1, M2 and so on until the first empty value, so MsgList[i] holds
                // key Mi. A missing or empty key ends the list, and any keys after such a gap are
                // not loaded.
                for (int i = 0; ; i++)
                {
                    String key = "M" + i;
                    mmsg = TKIni.ReadString("MESG", key, "", 500);
                    if (mmsg != "")
                    {
                        MsgList.Add(mmsg);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Folder of the running executable; the default TK.ini, the language files and the slot
        /// bitmaps are looked up here, unlike the working TK.ini in the project folder.
        /// </summary>
        public static string GetTkExePath()
        {
            return (System.Windows.Forms.Application.StartupPath);
        }
        public String SysLang { get; set; }
        public String AppDataFolder { get; set; }
        /// <summary>
        /// Scratch holder for each message read by Message_List_Add.
        /// </summary>
        public String mmsg { get; set; }

        /// <summary>
        /// Online with index 0 clears the slots, scans the host and its TU modules and draws them;
        /// online with index 1 only retitles. Offline with index 1 switches to the supervisor page;
        /// offline with index 0 shows the TK/TU setup page with a default TK-N host.
        /// </summary>
        private void ChoiceType_Next_Click(object sender, EventArgs e)
        {
            PLCType = cb_TypeChoice.SelectedIndex;

            if (rb_Online.Checked)
            {
                // The Next button stays disabled while the scan runs and is re-enabled once the
                // slots are drawn.
                ChoiceType_Next.Enabled = false;
                if (this.cb_TypeChoice.SelectedIndex == 0)
                {
                    this.Text = MsgList[175];
                    // PLCType is 0 in this branch, so the reset also clears occupancy flags, slot
                    // images and labels.
                    ClearAllTKModuleData();
                    UpDownevent tc = new UpDownevent();

                    // Fills cTKstruct and the cTUstruct entries in place; the tab control, setup
                    // page and form are passed along as well.
                    tc.TK_Scan_Action(ref cTKstruct, TK_PgCtrl, TK_TU_SetPage, ref cTUstruct, this);
                    // A host code matching none of the three codes leaves the label text
                    // unchanged.
                    if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKL)
                    {
                        cxLabel_TK.Text = "TK-L";
                    }
                    else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKN)
                    {
                        cxLabel_TK.Text = "TK-N";
                    }
                    else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKR)
                    {
                        cxLabel_TK.Text = "TK-R";
                    }
                    // Placeholder image shown in the slot after each filled one, marking where the
                    // next module can go.
                    string pngFilePath = Path.Combine(GetTkExePath(), "AddTU_2.bmp");

                    for (int i = 0; i < 8; i++)
                    {
                        // A nonzero MachineType marks a slot reported by the scan. Each filled
                        // slot i is drawn by SL_TU_Set_Detail and slot i+1 gets the placeholder.
                        // For a scan with two modules, slots 0 and 1 are drawn and slot 2 shows
                        // the placeholder.
                        if (cTUstruct[i].TU_DetailInfo.MachineType != 0)
                        {
                            int product_type = cTUstruct[i].TU_DetailInfo.MachineType;
                            if (i == 0)
                            {
                                SL_TU_Set_Detail(0, product_type, cxImage_TU1);
                                cxImage_TU2.Visible = true;
                                cxImage_TU2.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 1)
                            {
                                SL_TU_Set_Detail(1, product_type, cxImage_TU2);
                                cxImage_TU3.Visible = true;
                                cxImage_TU3.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 2)
                            {
                                SL_TU_Set_Detail(2, product_type, cxImage_TU3);
                                cxImage_TU4.Visible = true;
                                cxImage_TU4.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 3)
                            {
                                SL_TU_Set_Detail(3, product_type, cxImage_TU4);
                                cxImage_TU5.Visible = true;
                                cxImage_TU5.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 4)
                            {
                                SL_TU_Set_Detail(4, product_type, cxImage_TU5);
                                cxImage_TU6.Visible = true;
                                cxImage_TU6.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 5)
                            {
                                SL_TU_Set_Detail(5, product_type, cxImage_TU6);
                                cxImage_TU7.Visible = true;
                                cxImage_TU7.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 6)
                            {
                                SL_TU_Set_Detail(6, product_type, cxImage_TU7);
                                cxImage_TU8.Visible = true;
                                cxImage_TU8.Image = Image.FromFile(pngFilePath);
                            }
                            else if (i == 7)
                            {
                                // Slot 7 is the last slot, so no placeholder follows it.
                                SL_TU_Set_Detail(7, product_type, cxImage_TU8);
                            }

                            Check_TU_CheckBox();
                        }
                        else
                        {
                            // An empty result at slot 0 puts the placeholder there; empty later
                            // slots are left as they are, and the loop keeps going past them.
                            if (i == 0)
                            {
                                cxImage_TU1.Image = Image.FromFile(pngFilePath);
                                cxImage_TU1.Visible = true;
                                // The Tag is set on the Image object, not on the picture box.
                                cxImage_TU1.Image.Tag = "";
                            }
                        }
                    }

                    // Swaps the choice and main toolbars for the module toolbar used on the setup
                    // page.
                    toolStrip_Main.Visible = false;
                    toolStrip_Choice.Visible = false;
                    toolStrip_SetModule.Visible = true;
                    ChoiceType_Next.Enabled = true;

                    // window position auto set in middle
                    this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
                    // Example: on a 1920×1080 primary screen with a 664×458 window, Top is
                    // (1080−458)/2 = 311 and Left is (1920−664)/2 = 628.
                    this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;

                    cxImage_SL_TU0.AllowDrop = true;
                }
                else if (cb_TypeChoice.SelectedIndex == 1)
                {
                    // Only the title changes and Next is re-enabled; no page switch happens in
                    // this branch.
                    this.Text = MsgList[163];//"Supervisor"
                    ChoiceType_Next.Enabled = true;
                }
            }
            else
            {
                if (cb_TypeChoice.SelectedIndex == 1)
                {
                    // Resizes Form.ActiveForm, the currently active window, rather than referring
                    // to this form directly.
                    Form.ActiveForm.Text = MsgList[163];//"Supervisor"

                    Form.ActiveForm.Width = GarsaTia_TK_TU_SetPage_Width;
                    Form.ActiveForm.Height = GarsaTia_TK_TU_SetPage_Height;
                    //選到Supervisor，將ModuleType即tab的第一頁：選擇機種頁面刪除
                    TK_PgCtrl.TabPages.Clear();
                    // Clearing first removes the type-choice page, so the supervisor page is the
                    // only tab left.
                    TK_PgCtrl.TabPages.Add(SS_TU_SetPage);
                    MmFile.Visible = true;
                }
                else if (cb_TypeChoice.SelectedIndex == 0)
                {
                    // Offline TK/TU setup: resize to the setup-page size, center, show only
                    // TK_TU_SetPage and switch to the module toolbar.
                    this.Text = MsgList[175];
                    //tk/tu介面恢復原來的size大小
                    this.Width = GarsaTia_TK_TU_SetPage_Width;
                    this.Height = GarsaTia_TK_TU_SetPage_Height;
                    TK_PgCtrl.Location = new Point(0, 0);
                    // window position auto set in middle
                    this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
                    this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                    TK_PgCtrl.TabPages.Clear();
                    TK_PgCtrl.TabPages.Add(TK_TU_SetPage);
                    toolStrip_Choice.Visible = false;
                    toolStrip_Main.Visible = false;
                    toolStrip_SetModule.Visible = true;
                    cxImage_SL_TU0.AllowDrop = true;
                    // Offline there is no scan, so the host is set to TK-N and Default_TK fills
                    // its defaults.
                    cTKstruct.TU_DetailInfo.MachineType = DVP02TKN;
                    cxLabel_TK.Text = MsgList[177];
                    Check_TU_CheckBox();
                    Default_TK(DVP02TKN);
                }
            }
        }
        #region 機種改變(選)事件
        /// <summary>
        /// Resets slot data before a new layout. When PLCType is 0 it also clears the occupancy
        /// flags and slot images and hides the labels; otherwise it only replaces the module
        /// structs. Check_TU_CheckBox then refreshes the check boxes in both cases.
        /// </summary>
        private void ClearAllTKModuleData()
        {
            if (PLCType == 0)//online
            {
                TUstruct cTKstruct_tmp = new TUstruct();
                // Each TU_StructInit call replaces all eight entries whatever index is passed, so
                // after the loop every slot holds a fresh TUstruct.
                for (int i = 0; i < 8; i++)
                {
                    TU_StructInit(i);
                    TU_ModuleImgSave[i] = false;
                }
                // Removing the images and hiding the labels leaves every slot blank until the scan
                // result redraws them.
                cxImage_TU1.Image = null;
                cxImage_TU2.Image = null;
                cxImage_TU3.Image = null;
                cxImage_TU4.Image = null;
                cxImage_TU5.Image = null;
                cxImage_TU6.Image = null;
                cxImage_TU7.Image = null;
                cxImage_TU8.Image = null;
                cxLabel_TU1.Visible = false;
                cxLabel_TU2.Visible = false;
                cxLabel_TU3.Visible = false;
                cxLabel_TU4.Visible = false;
                cxLabel_TU5.Visible = false;
                cxLabel_TU6.Visible = false;
                cxLabel_TU7.Visible = false;
                cxLabel_TU8.Visible = false;
            }
            else//offline
            {
                // Offline only the structs are reset; occupancy flags, images and labels keep
                // their current state.
                for (int i = 0; i < 8; i++)
                {
                    TU_StructInit(i);
                }
            }
            Check_TU_CheckBox();
        }

        /// <summary>
        /// Replaces every cTUstruct entry with a new TUstruct; ModuleID does not limit the reset to
        /// one slot.
        /// </summary>
        private void TU_StructInit(int ModuleID)
        {
            for (int index = 0; index < cTUstruct.Length; index++)
            {
                cTUstruct[index] = new TUstruct();
            }
        }

        #endregion

        /// <summary>
        /// Enables all eight slots as drop targets; the palette source cxImage_SL_TU0 is enabled
        /// separately when a setup page is shown.
        /// </summary>
        private void GarsaTia_MainFrm_Load(object sender, EventArgs e)
        {
            cxImage_TU1.AllowDrop = true;
            cxImage_TU2.AllowDrop = true;
            cxImage_TU3.AllowDrop = true;
            cxImage_TU4.AllowDrop = true;
            cxImage_TU5.AllowDrop = true;
            cxImage_TU6.AllowDrop = true;
            cxImage_TU7.AllowDrop = true;
            cxImage_TU8.AllowDrop = true;
            this.btn_ThermalTracer.Enabled = true;
            this.btn_ThermalTracer.Visible = true;

        }

        private void InitToolbar()
        {
            toolStrip_SetModule.Visible = false;
            toolStrip_Choice.Visible = true;
            toolStrip_Main.Visible = false;
        }

        /// <summary>
        /// Each palette MouseDown stores its module type and starts a move drag; the drop handler
        /// reads the type from TU_Drag_MachineType, not from the drag data, which is the form
        /// itself.
        /// </summary>
        private void cxImage_SL_TK_TU0_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Drag_MachineType = AIO_DVP02TUL;
            // All four palette handlers start the drag from cxImage_SL_TU0, whichever picture was
            // pressed.
            cxImage_SL_TU0.DoDragDrop(this, DragDropEffects.Move);
        }

        private void cxImage_SL_TK_TU1_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Drag_MachineType = AIO_DVP02TUN;
            cxImage_SL_TU0.DoDragDrop(this, DragDropEffects.Move);
        }

        private void cxImage_SL_TK_TU2_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Drag_MachineType = AIO_DVP02TUR;
            cxImage_SL_TU0.DoDragDrop(this, DragDropEffects.Move);
        }

        private void cxImage_SL_TU3_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Drag_MachineType = AIO_DVP02UHL;
            cxImage_SL_TU0.DoDragDrop(this, DragDropEffects.Move);
        }

        private void cxImage_TU0_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every drag as a move, whatever data it carries.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// An occupied slot with a pending type is reset to that type and relabelled; otherwise the
        /// slot is marked occupied, drawn by SL_TU_Set_Detail, and the next slot shows the add
        /// placeholder. Both paths apply TU defaults through Default_TU and refresh the check
        /// boxes, and the download button state is rechecked at the end.
        /// </summary>
        private void cxImage_TU0_DragDrop(object sender, DragEventArgs e)
        {
            PictureBox p_box = (PictureBox)sender;

            //"ADDTU.bmp" 此圖表示為該位置可加入TU模組連接，但由於 "ADDTU.bmp" 與"ADD_TUModule.bmp"
            //圖檔中包含色塊訊息，為移植方便直接更名為"ADDTU_new.bmp"以防圖檔中色塊資訊不符導致與原程序移植過來的檢查比對語法不相符
            string pngFilePath = Path.Combine(GetTkExePath(), "ADDTU_new.bmp");
            string mTUtypeName;
            // The slot index comes from the picture box Tag text and must be 0–7, since
            // TU_ModuleImgSave has eight entries.
            MoudleNum = Convert.ToInt16(((PictureBox)sender).Tag.ToString());
            // While TU_Drag_MachineType is still 0, as before any palette press, the else branch
            // runs even for an occupied slot.
            if (TU_ModuleImgSave[MoudleNum] == true && TU_Drag_MachineType != 0)
            {
                p_box.Image = Image.FromFile(pngFilePath);

                //init the obj first
                cTUstruct[MoudleNum] = new TUstruct();
                //setup modules type name
                cTUstruct[MoudleNum].ModuleType = (short)TU_Drag_MachineType;
                // ModuleType keeps the AIO_* code, while MachineType receives the ID that
                // getModuleIDByTUModuleDef returns for it.
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = getModuleIDByTUModuleDef(TU_Drag_MachineType);//set machine type

                // Example: dropping an AIO_DVP02TUN module on slot 2 sets cxLabel_TU3 to "02TUN";
                // a code matching no case gives an empty label.
                switch (TU_Drag_MachineType)
                {
                    case AIO_DVP02TUL:
                        mTUtypeName = "02TUL";
                        break;
                    case AIO_DVP02TUN:
                        mTUtypeName = "02TUN";
                        break;
                    case AIO_DVP02TUR:
                        mTUtypeName = "02TUR";
                        break;
                    case AIO_DVP02UHL:
                        mTUtypeName = "02UHL";
                        break;
                    case AIO_Other:
                        mTUtypeName = "Other IO";
                        break;
                    default:
                        mTUtypeName = "";
                        break;
                }
                switch (MoudleNum)
                {
                    case 0: 
                        cxLabel_TU1.Text = mTUtypeName;
                        break;
                    case 1: 
                        cxLabel_TU2.Text = mTUtypeName;
                        break;
                    case 2: 
                        cxLabel_TU3.Text = mTUtypeName;
                        break;
                    case 3: 
                        cxLabel_TU4.Text = mTUtypeName;
                        break;
                    case 4: 
                        cxLabel_TU5.Text = mTUtypeName;
                        break;
                    case 5: 
                        cxLabel_TU6.Text = mTUtypeName;
                        break;
                    case 6: 
                        cxLabel_TU7.Text = mTUtypeName;
                        break;
                    case 7: 
                        cxLabel_TU8.Text = mTUtypeName;
                        break;
                }
                // In this path the check boxes are refreshed before the defaults are applied; the
                // add path below does it in the opposite order.
                Check_TU_CheckBox();
                Default_TU(TU_Drag_MachineType, MoudleNum);
            }
            else
            {

                // Marks the slot occupied so a later drop on it takes the replace path.
                TU_ModuleImgSave[MoudleNum] = true;
                // Placeholder image for the slot that follows the one just filled.
                string pngFilePath_2 = Path.Combine(GetTkExePath(), "AddTU_2.bmp");
                //調整Module欄位顯示格式
                if (MoudleNum == 0)
                {
                    // Slot i is drawn from the dragged type and slot i+1 is made visible with the
                    // AddTU_2.bmp placeholder.
                    cTUstruct[0] = new TUstruct();
                    SL_TU_Set_Detail(0, TU_Drag_MachineType, p_box);
                    cxImage_TU2.Visible = true;
                    cxImage_TU2.Image = Image.FromFile(pngFilePath_2);
                }
                else if (MoudleNum == 1)
                {
                    cTUstruct[1] = new TUstruct();
                    SL_TU_Set_Detail(1, TU_Drag_MachineType, p_box);
                    cxImage_TU3.Visible = true;
                    cxImage_TU3.Image = Image.FromFile(pngFilePath_2);
                }
                else if(MoudleNum == 2)
                {
                    cTUstruct[2] = new TUstruct();
                    SL_TU_Set_Detail(2, TU_Drag_MachineType, p_box);
                    cxImage_TU4.Visible = true;
                    cxImage_TU4.Image = Image.FromFile(pngFilePath_2);
                }
                else if(MoudleNum == 3)
                {
                    cTUstruct[3] = new TUstruct();
                    SL_TU_Set_Detail(3, TU_Drag_MachineType, p_box);
                    cxImage_TU5.Visible = true;
                    cxImage_TU5.Image = Image.FromFile(pngFilePath_2);
                }
                else if(MoudleNum == 4)
                {
                    cTUstruct[4] = new TUstruct();
                    SL_TU_Set_Detail(4, TU_Drag_MachineType, p_box);
                    cxImage_TU6.Visible = true;
                    cxImage_TU6.Image = Image.FromFile(pngFilePath_2);
                }
                else if(MoudleNum == 5)
                {
                    cTUstruct[5] = new TUstruct();
                    SL_TU_Set_Detail(5, TU_Drag_MachineType, p_box);
                    cxImage_TU7.Visible = true;
                    cxImage_TU7.Image = Image.FromFile(pngFilePath_2);
                }
                else if(MoudleNum == 6)
                {
                    cTUstruct[6] = new TUstruct();
                    SL_TU_Set_Detail(6, TU_Drag_MachineType, p_box);
                    cxImage_TU8.Visible = true;
                    cxImage_TU8.Image = Image.FromFile(pngFilePath_2);
                }
                else if(MoudleNum == 7)
                {
                    // Slot 7 is the last slot, so no placeholder follows it.
                    cTUstruct[7] = new TUstruct();
                    SL_TU_Set_Detail(7, TU_Drag_MachineType, p_box);
                }
                // Fills the new slot's struct with the defaults for the dragged type.
                Default_TU(TU_Drag_MachineType, MoudleNum);
                Check_TU_CheckBox();
            }
            // Runs after either path so the download button reflects the new slot contents.
            IsDownloadButtonEnable();
        }
    }
}
