namespace GarsaTia.TK
{
    partial class CommSetForm
    {
        /// <summary> 
        /// 必需的設計工具變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommSetForm));
            this.button_Add = new DevExpress.XtraEditors.SimpleButton();
            this.button_OK = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Setting = new DevExpress.XtraEditors.SimpleButton();
            this.cultureManager1 = new Infralution.Localization.CultureManager(this.components);
            this.comboBox_Driver = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label_CommSetting = new System.Windows.Forms.Label();
            this.button_Sync = new DevExpress.XtraEditors.SimpleButton();
            this.label_StationNo = new System.Windows.Forms.Label();
            this.comboBox_StationNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_StationNo.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Add
            // 
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.Image = ((System.Drawing.Image)(resources.GetObject("button_Add.Image")));
            this.button_Add.Name = "button_Add";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("button_OK.Appearance.Font")));
            this.button_OK.Appearance.FontSizeDelta = ((int)(resources.GetObject("button_OK.Appearance.FontSizeDelta")));
            this.button_OK.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("button_OK.Appearance.FontStyleDelta")));
            this.button_OK.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("button_OK.Appearance.GradientMode")));
            this.button_OK.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("button_OK.Appearance.Image")));
            this.button_OK.Appearance.Options.UseFont = true;
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_OK.Name = "button_OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("button_Cancel.Appearance.Font")));
            this.button_Cancel.Appearance.FontSizeDelta = ((int)(resources.GetObject("button_Cancel.Appearance.FontSizeDelta")));
            this.button_Cancel.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("button_Cancel.Appearance.FontStyleDelta")));
            this.button_Cancel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("button_Cancel.Appearance.GradientMode")));
            this.button_Cancel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("button_Cancel.Appearance.Image")));
            this.button_Cancel.Appearance.Options.UseFont = true;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Setting
            // 
            resources.ApplyResources(this.button_Setting, "button_Setting");
            this.button_Setting.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_Setting.Image = ((System.Drawing.Image)(resources.GetObject("button_Setting.Image")));
            this.button_Setting.Name = "button_Setting";
            this.button_Setting.Click += new System.EventHandler(this.button_Setting_Click);
            // 
            // cultureManager1
            // 
            this.cultureManager1.ManagedControl = this;
            // 
            // comboBox_Driver
            // 
            resources.ApplyResources(this.comboBox_Driver, "comboBox_Driver");
            this.comboBox_Driver.Name = "comboBox_Driver";
            this.comboBox_Driver.Properties.AccessibleDescription = resources.GetString("comboBox_Driver.Properties.AccessibleDescription");
            this.comboBox_Driver.Properties.AccessibleName = resources.GetString("comboBox_Driver.Properties.AccessibleName");
            this.comboBox_Driver.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_Driver.Properties.Appearance.Font")));
            this.comboBox_Driver.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("comboBox_Driver.Properties.Appearance.FontSizeDelta")));
            this.comboBox_Driver.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("comboBox_Driver.Properties.Appearance.FontStyleDelta")));
            this.comboBox_Driver.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("comboBox_Driver.Properties.Appearance.GradientMode")));
            this.comboBox_Driver.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("comboBox_Driver.Properties.Appearance.Image")));
            this.comboBox_Driver.Properties.Appearance.Options.UseFont = true;
            this.comboBox_Driver.Properties.AutoHeight = ((bool)(resources.GetObject("comboBox_Driver.Properties.AutoHeight")));
            this.comboBox_Driver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBox_Driver.Properties.Buttons"))))});
            this.comboBox_Driver.Properties.NullValuePrompt = resources.GetString("comboBox_Driver.Properties.NullValuePrompt");
            this.comboBox_Driver.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBox_Driver.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBox_Driver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox_Driver.SelectedIndexChanged += new System.EventHandler(this.comboBox_Driver_SelectedIndexChanged);
            // 
            // label_CommSetting
            // 
            resources.ApplyResources(this.label_CommSetting, "label_CommSetting");
            this.label_CommSetting.Name = "label_CommSetting";
            // 
            // button_Sync
            // 
            resources.ApplyResources(this.button_Sync, "button_Sync");
            this.button_Sync.Image = ((System.Drawing.Image)(resources.GetObject("button_Sync.Image")));
            this.button_Sync.Name = "button_Sync";
            this.button_Sync.Click += new System.EventHandler(this.button_Sync_Click);
            // 
            // label_StationNo
            // 
            resources.ApplyResources(this.label_StationNo, "label_StationNo");
            this.label_StationNo.Name = "label_StationNo";
            // 
            // comboBox_StationNo
            // 
            resources.ApplyResources(this.comboBox_StationNo, "comboBox_StationNo");
            this.comboBox_StationNo.Name = "comboBox_StationNo";
            this.comboBox_StationNo.Properties.AccessibleDescription = resources.GetString("comboBox_StationNo.Properties.AccessibleDescription");
            this.comboBox_StationNo.Properties.AccessibleName = resources.GetString("comboBox_StationNo.Properties.AccessibleName");
            this.comboBox_StationNo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_StationNo.Properties.Appearance.Font")));
            this.comboBox_StationNo.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("comboBox_StationNo.Properties.Appearance.FontSizeDelta")));
            this.comboBox_StationNo.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("comboBox_StationNo.Properties.Appearance.FontStyleDelta")));
            this.comboBox_StationNo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("comboBox_StationNo.Properties.Appearance.GradientMode")));
            this.comboBox_StationNo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("comboBox_StationNo.Properties.Appearance.Image")));
            this.comboBox_StationNo.Properties.Appearance.Options.UseFont = true;
            this.comboBox_StationNo.Properties.AutoHeight = ((bool)(resources.GetObject("comboBox_StationNo.Properties.AutoHeight")));
            this.comboBox_StationNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBox_StationNo.Properties.Buttons"))))});
            this.comboBox_StationNo.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBox_StationNo.Properties.Items"),
            resources.GetString("comboBox_StationNo.Properties.Items1"),
            resources.GetString("comboBox_StationNo.Properties.Items2"),
            resources.GetString("comboBox_StationNo.Properties.Items3"),
            resources.GetString("comboBox_StationNo.Properties.Items4"),
            resources.GetString("comboBox_StationNo.Properties.Items5"),
            resources.GetString("comboBox_StationNo.Properties.Items6"),
            resources.GetString("comboBox_StationNo.Properties.Items7"),
            resources.GetString("comboBox_StationNo.Properties.Items8"),
            resources.GetString("comboBox_StationNo.Properties.Items9"),
            resources.GetString("comboBox_StationNo.Properties.Items10"),
            resources.GetString("comboBox_StationNo.Properties.Items11"),
            resources.GetString("comboBox_StationNo.Properties.Items12"),
            resources.GetString("comboBox_StationNo.Properties.Items13"),
            resources.GetString("comboBox_StationNo.Properties.Items14"),
            resources.GetString("comboBox_StationNo.Properties.Items15"),
            resources.GetString("comboBox_StationNo.Properties.Items16"),
            resources.GetString("comboBox_StationNo.Properties.Items17"),
            resources.GetString("comboBox_StationNo.Properties.Items18"),
            resources.GetString("comboBox_StationNo.Properties.Items19"),
            resources.GetString("comboBox_StationNo.Properties.Items20"),
            resources.GetString("comboBox_StationNo.Properties.Items21"),
            resources.GetString("comboBox_StationNo.Properties.Items22"),
            resources.GetString("comboBox_StationNo.Properties.Items23"),
            resources.GetString("comboBox_StationNo.Properties.Items24"),
            resources.GetString("comboBox_StationNo.Properties.Items25"),
            resources.GetString("comboBox_StationNo.Properties.Items26"),
            resources.GetString("comboBox_StationNo.Properties.Items27"),
            resources.GetString("comboBox_StationNo.Properties.Items28"),
            resources.GetString("comboBox_StationNo.Properties.Items29"),
            resources.GetString("comboBox_StationNo.Properties.Items30"),
            resources.GetString("comboBox_StationNo.Properties.Items31"),
            resources.GetString("comboBox_StationNo.Properties.Items32"),
            resources.GetString("comboBox_StationNo.Properties.Items33"),
            resources.GetString("comboBox_StationNo.Properties.Items34"),
            resources.GetString("comboBox_StationNo.Properties.Items35"),
            resources.GetString("comboBox_StationNo.Properties.Items36"),
            resources.GetString("comboBox_StationNo.Properties.Items37"),
            resources.GetString("comboBox_StationNo.Properties.Items38"),
            resources.GetString("comboBox_StationNo.Properties.Items39"),
            resources.GetString("comboBox_StationNo.Properties.Items40"),
            resources.GetString("comboBox_StationNo.Properties.Items41"),
            resources.GetString("comboBox_StationNo.Properties.Items42"),
            resources.GetString("comboBox_StationNo.Properties.Items43"),
            resources.GetString("comboBox_StationNo.Properties.Items44"),
            resources.GetString("comboBox_StationNo.Properties.Items45"),
            resources.GetString("comboBox_StationNo.Properties.Items46"),
            resources.GetString("comboBox_StationNo.Properties.Items47"),
            resources.GetString("comboBox_StationNo.Properties.Items48"),
            resources.GetString("comboBox_StationNo.Properties.Items49"),
            resources.GetString("comboBox_StationNo.Properties.Items50"),
            resources.GetString("comboBox_StationNo.Properties.Items51"),
            resources.GetString("comboBox_StationNo.Properties.Items52"),
            resources.GetString("comboBox_StationNo.Properties.Items53"),
            resources.GetString("comboBox_StationNo.Properties.Items54"),
            resources.GetString("comboBox_StationNo.Properties.Items55"),
            resources.GetString("comboBox_StationNo.Properties.Items56"),
            resources.GetString("comboBox_StationNo.Properties.Items57"),
            resources.GetString("comboBox_StationNo.Properties.Items58"),
            resources.GetString("comboBox_StationNo.Properties.Items59"),
            resources.GetString("comboBox_StationNo.Properties.Items60"),
            resources.GetString("comboBox_StationNo.Properties.Items61"),
            resources.GetString("comboBox_StationNo.Properties.Items62"),
            resources.GetString("comboBox_StationNo.Properties.Items63"),
            resources.GetString("comboBox_StationNo.Properties.Items64"),
            resources.GetString("comboBox_StationNo.Properties.Items65"),
            resources.GetString("comboBox_StationNo.Properties.Items66"),
            resources.GetString("comboBox_StationNo.Properties.Items67"),
            resources.GetString("comboBox_StationNo.Properties.Items68"),
            resources.GetString("comboBox_StationNo.Properties.Items69"),
            resources.GetString("comboBox_StationNo.Properties.Items70"),
            resources.GetString("comboBox_StationNo.Properties.Items71"),
            resources.GetString("comboBox_StationNo.Properties.Items72"),
            resources.GetString("comboBox_StationNo.Properties.Items73"),
            resources.GetString("comboBox_StationNo.Properties.Items74"),
            resources.GetString("comboBox_StationNo.Properties.Items75"),
            resources.GetString("comboBox_StationNo.Properties.Items76"),
            resources.GetString("comboBox_StationNo.Properties.Items77"),
            resources.GetString("comboBox_StationNo.Properties.Items78"),
            resources.GetString("comboBox_StationNo.Properties.Items79"),
            resources.GetString("comboBox_StationNo.Properties.Items80"),
            resources.GetString("comboBox_StationNo.Properties.Items81"),
            resources.GetString("comboBox_StationNo.Properties.Items82"),
            resources.GetString("comboBox_StationNo.Properties.Items83"),
            resources.GetString("comboBox_StationNo.Properties.Items84"),
            resources.GetString("comboBox_StationNo.Properties.Items85"),
            resources.GetString("comboBox_StationNo.Properties.Items86"),
            resources.GetString("comboBox_StationNo.Properties.Items87"),
            resources.GetString("comboBox_StationNo.Properties.Items88"),
            resources.GetString("comboBox_StationNo.Properties.Items89"),
            resources.GetString("comboBox_StationNo.Properties.Items90"),
            resources.GetString("comboBox_StationNo.Properties.Items91"),
            resources.GetString("comboBox_StationNo.Properties.Items92"),
            resources.GetString("comboBox_StationNo.Properties.Items93"),
            resources.GetString("comboBox_StationNo.Properties.Items94"),
            resources.GetString("comboBox_StationNo.Properties.Items95"),
            resources.GetString("comboBox_StationNo.Properties.Items96"),
            resources.GetString("comboBox_StationNo.Properties.Items97"),
            resources.GetString("comboBox_StationNo.Properties.Items98"),
            resources.GetString("comboBox_StationNo.Properties.Items99"),
            resources.GetString("comboBox_StationNo.Properties.Items100"),
            resources.GetString("comboBox_StationNo.Properties.Items101"),
            resources.GetString("comboBox_StationNo.Properties.Items102"),
            resources.GetString("comboBox_StationNo.Properties.Items103"),
            resources.GetString("comboBox_StationNo.Properties.Items104"),
            resources.GetString("comboBox_StationNo.Properties.Items105"),
            resources.GetString("comboBox_StationNo.Properties.Items106"),
            resources.GetString("comboBox_StationNo.Properties.Items107"),
            resources.GetString("comboBox_StationNo.Properties.Items108"),
            resources.GetString("comboBox_StationNo.Properties.Items109"),
            resources.GetString("comboBox_StationNo.Properties.Items110"),
            resources.GetString("comboBox_StationNo.Properties.Items111"),
            resources.GetString("comboBox_StationNo.Properties.Items112"),
            resources.GetString("comboBox_StationNo.Properties.Items113"),
            resources.GetString("comboBox_StationNo.Properties.Items114"),
            resources.GetString("comboBox_StationNo.Properties.Items115"),
            resources.GetString("comboBox_StationNo.Properties.Items116"),
            resources.GetString("comboBox_StationNo.Properties.Items117"),
            resources.GetString("comboBox_StationNo.Properties.Items118"),
            resources.GetString("comboBox_StationNo.Properties.Items119"),
            resources.GetString("comboBox_StationNo.Properties.Items120"),
            resources.GetString("comboBox_StationNo.Properties.Items121"),
            resources.GetString("comboBox_StationNo.Properties.Items122"),
            resources.GetString("comboBox_StationNo.Properties.Items123"),
            resources.GetString("comboBox_StationNo.Properties.Items124"),
            resources.GetString("comboBox_StationNo.Properties.Items125"),
            resources.GetString("comboBox_StationNo.Properties.Items126"),
            resources.GetString("comboBox_StationNo.Properties.Items127"),
            resources.GetString("comboBox_StationNo.Properties.Items128"),
            resources.GetString("comboBox_StationNo.Properties.Items129"),
            resources.GetString("comboBox_StationNo.Properties.Items130"),
            resources.GetString("comboBox_StationNo.Properties.Items131"),
            resources.GetString("comboBox_StationNo.Properties.Items132"),
            resources.GetString("comboBox_StationNo.Properties.Items133"),
            resources.GetString("comboBox_StationNo.Properties.Items134"),
            resources.GetString("comboBox_StationNo.Properties.Items135"),
            resources.GetString("comboBox_StationNo.Properties.Items136"),
            resources.GetString("comboBox_StationNo.Properties.Items137"),
            resources.GetString("comboBox_StationNo.Properties.Items138"),
            resources.GetString("comboBox_StationNo.Properties.Items139"),
            resources.GetString("comboBox_StationNo.Properties.Items140"),
            resources.GetString("comboBox_StationNo.Properties.Items141"),
            resources.GetString("comboBox_StationNo.Properties.Items142"),
            resources.GetString("comboBox_StationNo.Properties.Items143"),
            resources.GetString("comboBox_StationNo.Properties.Items144"),
            resources.GetString("comboBox_StationNo.Properties.Items145"),
            resources.GetString("comboBox_StationNo.Properties.Items146"),
            resources.GetString("comboBox_StationNo.Properties.Items147"),
            resources.GetString("comboBox_StationNo.Properties.Items148"),
            resources.GetString("comboBox_StationNo.Properties.Items149"),
            resources.GetString("comboBox_StationNo.Properties.Items150"),
            resources.GetString("comboBox_StationNo.Properties.Items151"),
            resources.GetString("comboBox_StationNo.Properties.Items152"),
            resources.GetString("comboBox_StationNo.Properties.Items153"),
            resources.GetString("comboBox_StationNo.Properties.Items154"),
            resources.GetString("comboBox_StationNo.Properties.Items155"),
            resources.GetString("comboBox_StationNo.Properties.Items156"),
            resources.GetString("comboBox_StationNo.Properties.Items157"),
            resources.GetString("comboBox_StationNo.Properties.Items158"),
            resources.GetString("comboBox_StationNo.Properties.Items159"),
            resources.GetString("comboBox_StationNo.Properties.Items160"),
            resources.GetString("comboBox_StationNo.Properties.Items161"),
            resources.GetString("comboBox_StationNo.Properties.Items162"),
            resources.GetString("comboBox_StationNo.Properties.Items163"),
            resources.GetString("comboBox_StationNo.Properties.Items164"),
            resources.GetString("comboBox_StationNo.Properties.Items165"),
            resources.GetString("comboBox_StationNo.Properties.Items166"),
            resources.GetString("comboBox_StationNo.Properties.Items167"),
            resources.GetString("comboBox_StationNo.Properties.Items168"),
            resources.GetString("comboBox_StationNo.Properties.Items169"),
            resources.GetString("comboBox_StationNo.Properties.Items170"),
            resources.GetString("comboBox_StationNo.Properties.Items171"),
            resources.GetString("comboBox_StationNo.Properties.Items172"),
            resources.GetString("comboBox_StationNo.Properties.Items173"),
            resources.GetString("comboBox_StationNo.Properties.Items174"),
            resources.GetString("comboBox_StationNo.Properties.Items175"),
            resources.GetString("comboBox_StationNo.Properties.Items176"),
            resources.GetString("comboBox_StationNo.Properties.Items177"),
            resources.GetString("comboBox_StationNo.Properties.Items178"),
            resources.GetString("comboBox_StationNo.Properties.Items179"),
            resources.GetString("comboBox_StationNo.Properties.Items180"),
            resources.GetString("comboBox_StationNo.Properties.Items181"),
            resources.GetString("comboBox_StationNo.Properties.Items182"),
            resources.GetString("comboBox_StationNo.Properties.Items183"),
            resources.GetString("comboBox_StationNo.Properties.Items184"),
            resources.GetString("comboBox_StationNo.Properties.Items185"),
            resources.GetString("comboBox_StationNo.Properties.Items186"),
            resources.GetString("comboBox_StationNo.Properties.Items187"),
            resources.GetString("comboBox_StationNo.Properties.Items188"),
            resources.GetString("comboBox_StationNo.Properties.Items189"),
            resources.GetString("comboBox_StationNo.Properties.Items190"),
            resources.GetString("comboBox_StationNo.Properties.Items191"),
            resources.GetString("comboBox_StationNo.Properties.Items192"),
            resources.GetString("comboBox_StationNo.Properties.Items193"),
            resources.GetString("comboBox_StationNo.Properties.Items194"),
            resources.GetString("comboBox_StationNo.Properties.Items195"),
            resources.GetString("comboBox_StationNo.Properties.Items196"),
            resources.GetString("comboBox_StationNo.Properties.Items197"),
            resources.GetString("comboBox_StationNo.Properties.Items198"),
            resources.GetString("comboBox_StationNo.Properties.Items199"),
            resources.GetString("comboBox_StationNo.Properties.Items200"),
            resources.GetString("comboBox_StationNo.Properties.Items201"),
            resources.GetString("comboBox_StationNo.Properties.Items202"),
            resources.GetString("comboBox_StationNo.Properties.Items203"),
            resources.GetString("comboBox_StationNo.Properties.Items204"),
            resources.GetString("comboBox_StationNo.Properties.Items205"),
            resources.GetString("comboBox_StationNo.Properties.Items206"),
            resources.GetString("comboBox_StationNo.Properties.Items207"),
            resources.GetString("comboBox_StationNo.Properties.Items208"),
            resources.GetString("comboBox_StationNo.Properties.Items209"),
            resources.GetString("comboBox_StationNo.Properties.Items210"),
            resources.GetString("comboBox_StationNo.Properties.Items211"),
            resources.GetString("comboBox_StationNo.Properties.Items212"),
            resources.GetString("comboBox_StationNo.Properties.Items213"),
            resources.GetString("comboBox_StationNo.Properties.Items214"),
            resources.GetString("comboBox_StationNo.Properties.Items215"),
            resources.GetString("comboBox_StationNo.Properties.Items216"),
            resources.GetString("comboBox_StationNo.Properties.Items217"),
            resources.GetString("comboBox_StationNo.Properties.Items218"),
            resources.GetString("comboBox_StationNo.Properties.Items219"),
            resources.GetString("comboBox_StationNo.Properties.Items220"),
            resources.GetString("comboBox_StationNo.Properties.Items221"),
            resources.GetString("comboBox_StationNo.Properties.Items222"),
            resources.GetString("comboBox_StationNo.Properties.Items223"),
            resources.GetString("comboBox_StationNo.Properties.Items224"),
            resources.GetString("comboBox_StationNo.Properties.Items225"),
            resources.GetString("comboBox_StationNo.Properties.Items226"),
            resources.GetString("comboBox_StationNo.Properties.Items227"),
            resources.GetString("comboBox_StationNo.Properties.Items228"),
            resources.GetString("comboBox_StationNo.Properties.Items229"),
            resources.GetString("comboBox_StationNo.Properties.Items230"),
            resources.GetString("comboBox_StationNo.Properties.Items231"),
            resources.GetString("comboBox_StationNo.Properties.Items232"),
            resources.GetString("comboBox_StationNo.Properties.Items233"),
            resources.GetString("comboBox_StationNo.Properties.Items234"),
            resources.GetString("comboBox_StationNo.Properties.Items235"),
            resources.GetString("comboBox_StationNo.Properties.Items236"),
            resources.GetString("comboBox_StationNo.Properties.Items237"),
            resources.GetString("comboBox_StationNo.Properties.Items238"),
            resources.GetString("comboBox_StationNo.Properties.Items239"),
            resources.GetString("comboBox_StationNo.Properties.Items240"),
            resources.GetString("comboBox_StationNo.Properties.Items241"),
            resources.GetString("comboBox_StationNo.Properties.Items242"),
            resources.GetString("comboBox_StationNo.Properties.Items243"),
            resources.GetString("comboBox_StationNo.Properties.Items244"),
            resources.GetString("comboBox_StationNo.Properties.Items245"),
            resources.GetString("comboBox_StationNo.Properties.Items246"),
            resources.GetString("comboBox_StationNo.Properties.Items247"),
            resources.GetString("comboBox_StationNo.Properties.Items248"),
            resources.GetString("comboBox_StationNo.Properties.Items249"),
            resources.GetString("comboBox_StationNo.Properties.Items250"),
            resources.GetString("comboBox_StationNo.Properties.Items251"),
            resources.GetString("comboBox_StationNo.Properties.Items252"),
            resources.GetString("comboBox_StationNo.Properties.Items253"),
            resources.GetString("comboBox_StationNo.Properties.Items254"),
            resources.GetString("comboBox_StationNo.Properties.Items255")});
            this.comboBox_StationNo.Properties.NullValuePrompt = resources.GetString("comboBox_StationNo.Properties.NullValuePrompt");
            this.comboBox_StationNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBox_StationNo.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBox_StationNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBox_Driver);
            this.groupBox1.Controls.Add(this.comboBox_StationNo);
            this.groupBox1.Controls.Add(this.button_Sync);
            this.groupBox1.Controls.Add(this.label_CommSetting);
            this.groupBox1.Controls.Add(this.label_StationNo);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // CommSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.button_Setting);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommSetForm";
            this.Load += new System.EventHandler(this.CommSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_StationNo.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton button_OK;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraEditors.SimpleButton button_Add;
        private DevExpress.XtraEditors.SimpleButton button_Setting;
        private Infralution.Localization.CultureManager cultureManager1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_Driver;
        private DevExpress.XtraEditors.SimpleButton button_Sync;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_StationNo;
        private System.Windows.Forms.Label label_StationNo;
        private System.Windows.Forms.Label label_CommSetting;
        private System.Windows.Forms.GroupBox groupBox1;


    }
}
