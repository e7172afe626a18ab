namespace TRD
{
    partial class TradeStoreList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeStoreList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_CHG = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SDATE = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_Dur = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_FDATE = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_Date = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit_CHG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit_STAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl_Image = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_SALE_DT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_HP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_PREMIUM_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MAINT_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MONTH_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_DEPOSIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_SQUARE_SIZE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TRD_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_STORE_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ADDR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit_ITEM_TEXT = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CHG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_STAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SALE_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PREMIUM_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MAINT_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MONTH_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DEPOSIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SQUARE_SIZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TRD_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_STORE_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_ITEM_TEXT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Repository
            // 
            this.m_Repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_Repository_N0,
            this.m_Repository_N1,
            this.m_Repository_N2,
            this.m_Repository_N3,
            this.m_Repository_N4,
            this.m_Repository_DT,
            this.m_Repository_CheckYN});
            // 
            // m_Repository_N0
            // 
            this.m_Repository_N0.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N0.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N0.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N0.Mask.EditMask = "n0";
            this.m_Repository_N0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N1
            // 
            this.m_Repository_N1.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N1.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N1.Mask.EditMask = "n1";
            this.m_Repository_N1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N2
            // 
            this.m_Repository_N2.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N2.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N2.Mask.EditMask = "n2";
            this.m_Repository_N2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N3
            // 
            this.m_Repository_N3.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N3.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N3.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N3.Mask.EditMask = "n3";
            this.m_Repository_N3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N4
            // 
            this.m_Repository_N4.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N4.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N4.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N4.Mask.EditMask = "n4";
            this.m_Repository_N4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_DT
            // 
            this.m_Repository_DT.AppearanceDropDown.Options.UseTextOptions = true;
            this.m_Repository_DT.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_DT.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_DT.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_DT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // 
            // m_Repository_CheckYN
            // 
            this.m_Repository_CheckYN.Appearance.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_CheckYN.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_CHG);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl7);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1360, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton_CHG
            // 
            this.simpleButton_CHG.AllowFocus = false;
            this.simpleButton_CHG.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CHG.ImageOptions.Image")));
            this.simpleButton_CHG.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_CHG.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_CHG.Location = new System.Drawing.Point(939, 4);
            this.simpleButton_CHG.Name = "simpleButton_CHG";
            this.simpleButton_CHG.Size = new System.Drawing.Size(79, 31);
            this.simpleButton_CHG.TabIndex = 3;
            this.simpleButton_CHG.TabStop = false;
            this.simpleButton_CHG.Text = "상태변경";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.dateEdit_SDATE);
            this.panelControl4.Controls.Add(this.checkEdit_Dur);
            this.panelControl4.Controls.Add(this.dateEdit_FDATE);
            this.panelControl4.Controls.Add(this.simpleButton_Date);
            this.panelControl4.Location = new System.Drawing.Point(7, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(334, 31);
            this.panelControl4.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(178, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 27);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "-";
            // 
            // dateEdit_SDATE
            // 
            this.dateEdit_SDATE.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateEdit_SDATE.EditValue = null;
            this.dateEdit_SDATE.EnterMoveNextControl = true;
            this.dateEdit_SDATE.Location = new System.Drawing.Point(71, 2);
            this.dateEdit_SDATE.MenuManager = this.m_BarManager;
            this.dateEdit_SDATE.Name = "dateEdit_SDATE";
            this.dateEdit_SDATE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SDATE.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit_SDATE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_SDATE.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dateEdit_SDATE.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_SDATE.Properties.AutoHeight = false;
            this.dateEdit_SDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SDATE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEdit_SDATE.Size = new System.Drawing.Size(107, 27);
            this.dateEdit_SDATE.TabIndex = 1;
            // 
            // checkEdit_Dur
            // 
            this.checkEdit_Dur.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEdit_Dur.Location = new System.Drawing.Point(2, 2);
            this.checkEdit_Dur.MenuManager = this.m_BarManager;
            this.checkEdit_Dur.Name = "checkEdit_Dur";
            this.checkEdit_Dur.Properties.AutoHeight = false;
            this.checkEdit_Dur.Properties.Caption = "기간검색";
            this.checkEdit_Dur.Size = new System.Drawing.Size(69, 27);
            this.checkEdit_Dur.TabIndex = 0;
            // 
            // dateEdit_FDATE
            // 
            this.dateEdit_FDATE.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateEdit_FDATE.EditValue = null;
            this.dateEdit_FDATE.EnterMoveNextControl = true;
            this.dateEdit_FDATE.Location = new System.Drawing.Point(194, 2);
            this.dateEdit_FDATE.MenuManager = this.m_BarManager;
            this.dateEdit_FDATE.Name = "dateEdit_FDATE";
            this.dateEdit_FDATE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FDATE.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit_FDATE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_FDATE.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dateEdit_FDATE.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_FDATE.Properties.AutoHeight = false;
            this.dateEdit_FDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FDATE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEdit_FDATE.Size = new System.Drawing.Size(108, 27);
            this.dateEdit_FDATE.TabIndex = 2;
            // 
            // simpleButton_Date
            // 
            this.simpleButton_Date.AllowFocus = false;
            this.simpleButton_Date.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton_Date.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Date.ImageOptions.Image")));
            this.simpleButton_Date.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Date.ImageOptions.ImageToTextIndent = 0;
            this.simpleButton_Date.Location = new System.Drawing.Point(302, 2);
            this.simpleButton_Date.Name = "simpleButton_Date";
            this.simpleButton_Date.Size = new System.Drawing.Size(30, 27);
            this.simpleButton_Date.TabIndex = 4;
            this.simpleButton_Date.TabStop = false;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.comboBoxEdit_CHG);
            this.panelControl7.Controls.Add(this.labelControl5);
            this.panelControl7.Location = new System.Drawing.Point(790, 4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(145, 31);
            this.panelControl7.TabIndex = 2;
            // 
            // comboBoxEdit_CHG
            // 
            this.comboBoxEdit_CHG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_CHG.EditValue = "거래중";
            this.comboBoxEdit_CHG.Location = new System.Drawing.Point(45, 2);
            this.comboBoxEdit_CHG.MenuManager = this.m_BarManager;
            this.comboBoxEdit_CHG.Name = "comboBoxEdit_CHG";
            this.comboBoxEdit_CHG.Properties.AutoHeight = false;
            this.comboBoxEdit_CHG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CHG.Properties.Items.AddRange(new object[] {
            "거래중",
            "거래완료"});
            this.comboBoxEdit_CHG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CHG.Size = new System.Drawing.Size(98, 27);
            this.comboBoxEdit_CHG.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(2, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl5.Size = new System.Drawing.Size(43, 27);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "상태";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_Search);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Location = new System.Drawing.Point(503, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(281, 31);
            this.panelControl2.TabIndex = 2;
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_Search.Location = new System.Drawing.Point(45, 2);
            this.textEdit_Search.MenuManager = this.m_BarManager;
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.NullValuePrompt = "상호,주소로 검색";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(234, 27);
            this.textEdit_Search.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl1.Size = new System.Drawing.Size(43, 27);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "검색";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.comboBoxEdit_STAT);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Location = new System.Drawing.Point(347, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(150, 31);
            this.panelControl5.TabIndex = 2;
            // 
            // comboBoxEdit_STAT
            // 
            this.comboBoxEdit_STAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_STAT.EditValue = "전체";
            this.comboBoxEdit_STAT.EnterMoveNextControl = true;
            this.comboBoxEdit_STAT.Location = new System.Drawing.Point(60, 2);
            this.comboBoxEdit_STAT.MenuManager = this.m_BarManager;
            this.comboBoxEdit_STAT.Name = "comboBoxEdit_STAT";
            this.comboBoxEdit_STAT.Properties.AutoHeight = false;
            this.comboBoxEdit_STAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_STAT.Properties.Items.AddRange(new object[] {
            "전체",
            "거래중",
            "거래완료"});
            this.comboBoxEdit_STAT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_STAT.Size = new System.Drawing.Size(88, 27);
            this.comboBoxEdit_STAT.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl4.Size = new System.Drawing.Size(58, 27);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "검색옵션";
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl_Main.ExternalRepository = this.m_Repository;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 62);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.Size = new System.Drawing.Size(613, 628);
            this.gridControl_Main.TabIndex = 1;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Main});
            // 
            // gridView_Main
            // 
            this.gridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Main.Appearance.Row.Options.UseFont = true;
            this.gridView_Main.ColumnPanelRowHeight = 23;
            this.gridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn8,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn3});
            this.gridView_Main.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsBehavior.Editable = false;
            this.gridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Main.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView_Main.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Main.OptionsSelection.MultiSelect = true;
            this.gridView_Main.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_Main.OptionsView.ShowFooter = true;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.OptionsView.ShowIndicator = false;
            this.gridView_Main.RowHeight = 23;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "No.";
            this.gridColumn20.FieldName = "R_NO";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.OptionsColumn.TabStop = false;
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 45;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "날짜";
            this.gridColumn2.FieldName = "TRD_DATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.TabStop = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "상호";
            this.gridColumn1.FieldName = "STORE_NM";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 161;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn8.Caption = "보증금";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "DEPOSIT";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.Caption = "월세";
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "MONTH_FEE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 85;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.Caption = "평";
            this.gridColumn9.DisplayFormat.FormatString = "n1";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "SQUARE_SIZE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 50;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "상태";
            this.gridColumn3.FieldName = "STAT_NM";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "STAT_NM", "{0:n0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl8);
            this.panelControl3.Controls.Add(this.panelControl6);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(613, 62);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(747, 480);
            this.panelControl3.TabIndex = 4;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.xtraScrollableControl_Image);
            this.panelControl8.Controls.Add(this.labelControl6);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 331);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(747, 149);
            this.panelControl8.TabIndex = 5;
            // 
            // xtraScrollableControl_Image
            // 
            this.xtraScrollableControl_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl_Image.Location = new System.Drawing.Point(0, 24);
            this.xtraScrollableControl_Image.Name = "xtraScrollableControl_Image";
            this.xtraScrollableControl_Image.Size = new System.Drawing.Size(747, 125);
            this.xtraScrollableControl_Image.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl6.Location = new System.Drawing.Point(0, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl6.Size = new System.Drawing.Size(747, 24);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "이미지";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.panelControl15);
            this.panelControl6.Controls.Add(this.panelControl9);
            this.panelControl6.Controls.Add(this.panelControl19);
            this.panelControl6.Controls.Add(this.labelControl2);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(747, 331);
            this.panelControl6.TabIndex = 3;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.panelControl14);
            this.panelControl9.Controls.Add(this.panelControl18);
            this.panelControl9.Controls.Add(this.panelControl17);
            this.panelControl9.Controls.Add(this.panelControl16);
            this.panelControl9.Controls.Add(this.panelControl13);
            this.panelControl9.Controls.Add(this.panelControl12);
            this.panelControl9.Controls.Add(this.panelControl20);
            this.panelControl9.Controls.Add(this.panelControl11);
            this.panelControl9.Controls.Add(this.panelControl10);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl9.Location = new System.Drawing.Point(0, 24);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(257, 279);
            this.panelControl9.TabIndex = 1;
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.textEdit_SALE_DT);
            this.panelControl14.Controls.Add(this.labelControl11);
            this.panelControl14.Location = new System.Drawing.Point(5, 244);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(246, 28);
            this.panelControl14.TabIndex = 2;
            // 
            // textEdit_SALE_DT
            // 
            this.textEdit_SALE_DT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_SALE_DT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_SALE_DT.Location = new System.Drawing.Point(45, 2);
            this.textEdit_SALE_DT.Name = "textEdit_SALE_DT";
            this.textEdit_SALE_DT.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SALE_DT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SALE_DT.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_SALE_DT.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SALE_DT.Properties.AutoHeight = false;
            this.textEdit_SALE_DT.Properties.ReadOnly = true;
            this.textEdit_SALE_DT.Size = new System.Drawing.Size(199, 24);
            this.textEdit_SALE_DT.TabIndex = 4;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl11.Location = new System.Drawing.Point(2, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl11.Size = new System.Drawing.Size(43, 24);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "거래일";
            // 
            // panelControl18
            // 
            this.panelControl18.Controls.Add(this.textEdit_HP);
            this.panelControl18.Controls.Add(this.labelControl14);
            this.panelControl18.Location = new System.Drawing.Point(5, 210);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(246, 28);
            this.panelControl18.TabIndex = 2;
            // 
            // textEdit_HP
            // 
            this.textEdit_HP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_HP.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_HP.Location = new System.Drawing.Point(45, 2);
            this.textEdit_HP.Name = "textEdit_HP";
            this.textEdit_HP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_HP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_HP.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_HP.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_HP.Properties.AutoHeight = false;
            this.textEdit_HP.Properties.ReadOnly = true;
            this.textEdit_HP.Size = new System.Drawing.Size(199, 24);
            this.textEdit_HP.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl14.Location = new System.Drawing.Point(2, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl14.Size = new System.Drawing.Size(43, 24);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "연락처";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.textEdit_PREMIUM_FEE);
            this.panelControl17.Controls.Add(this.labelControl13);
            this.panelControl17.Location = new System.Drawing.Point(5, 176);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(246, 28);
            this.panelControl17.TabIndex = 2;
            // 
            // textEdit_PREMIUM_FEE
            // 
            this.textEdit_PREMIUM_FEE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_PREMIUM_FEE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_PREMIUM_FEE.Location = new System.Drawing.Point(45, 2);
            this.textEdit_PREMIUM_FEE.Name = "textEdit_PREMIUM_FEE";
            this.textEdit_PREMIUM_FEE.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_PREMIUM_FEE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_PREMIUM_FEE.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_PREMIUM_FEE.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_PREMIUM_FEE.Properties.AutoHeight = false;
            this.textEdit_PREMIUM_FEE.Properties.ReadOnly = true;
            this.textEdit_PREMIUM_FEE.Size = new System.Drawing.Size(199, 24);
            this.textEdit_PREMIUM_FEE.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl13.Location = new System.Drawing.Point(2, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl13.Size = new System.Drawing.Size(43, 24);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "권리금";
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.textEdit_MAINT_FEE);
            this.panelControl16.Controls.Add(this.labelControl12);
            this.panelControl16.Location = new System.Drawing.Point(5, 142);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(246, 28);
            this.panelControl16.TabIndex = 2;
            // 
            // textEdit_MAINT_FEE
            // 
            this.textEdit_MAINT_FEE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_MAINT_FEE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_MAINT_FEE.Location = new System.Drawing.Point(45, 2);
            this.textEdit_MAINT_FEE.Name = "textEdit_MAINT_FEE";
            this.textEdit_MAINT_FEE.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_MAINT_FEE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_MAINT_FEE.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_MAINT_FEE.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_MAINT_FEE.Properties.AutoHeight = false;
            this.textEdit_MAINT_FEE.Properties.ReadOnly = true;
            this.textEdit_MAINT_FEE.Size = new System.Drawing.Size(199, 24);
            this.textEdit_MAINT_FEE.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.Location = new System.Drawing.Point(2, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl12.Size = new System.Drawing.Size(43, 24);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "관리비";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.textEdit_MONTH_FEE);
            this.panelControl13.Controls.Add(this.labelControl10);
            this.panelControl13.Location = new System.Drawing.Point(5, 108);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(246, 28);
            this.panelControl13.TabIndex = 2;
            // 
            // textEdit_MONTH_FEE
            // 
            this.textEdit_MONTH_FEE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_MONTH_FEE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_MONTH_FEE.Location = new System.Drawing.Point(45, 2);
            this.textEdit_MONTH_FEE.Name = "textEdit_MONTH_FEE";
            this.textEdit_MONTH_FEE.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_MONTH_FEE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_MONTH_FEE.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_MONTH_FEE.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_MONTH_FEE.Properties.AutoHeight = false;
            this.textEdit_MONTH_FEE.Properties.ReadOnly = true;
            this.textEdit_MONTH_FEE.Size = new System.Drawing.Size(199, 24);
            this.textEdit_MONTH_FEE.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.Location = new System.Drawing.Point(2, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl10.Size = new System.Drawing.Size(43, 24);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "월세";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.textEdit_DEPOSIT);
            this.panelControl12.Controls.Add(this.labelControl9);
            this.panelControl12.Location = new System.Drawing.Point(5, 74);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(246, 28);
            this.panelControl12.TabIndex = 2;
            // 
            // textEdit_DEPOSIT
            // 
            this.textEdit_DEPOSIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_DEPOSIT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_DEPOSIT.Location = new System.Drawing.Point(45, 2);
            this.textEdit_DEPOSIT.Name = "textEdit_DEPOSIT";
            this.textEdit_DEPOSIT.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_DEPOSIT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_DEPOSIT.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_DEPOSIT.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_DEPOSIT.Properties.AutoHeight = false;
            this.textEdit_DEPOSIT.Properties.ReadOnly = true;
            this.textEdit_DEPOSIT.Size = new System.Drawing.Size(199, 24);
            this.textEdit_DEPOSIT.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.Location = new System.Drawing.Point(2, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl9.Size = new System.Drawing.Size(43, 24);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "보증금";
            // 
            // panelControl20
            // 
            this.panelControl20.Controls.Add(this.textEdit_SQUARE_SIZE);
            this.panelControl20.Controls.Add(this.labelControl16);
            this.panelControl20.Location = new System.Drawing.Point(167, 40);
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(84, 28);
            this.panelControl20.TabIndex = 2;
            // 
            // textEdit_SQUARE_SIZE
            // 
            this.textEdit_SQUARE_SIZE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_SQUARE_SIZE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_SQUARE_SIZE.Location = new System.Drawing.Point(25, 2);
            this.textEdit_SQUARE_SIZE.Name = "textEdit_SQUARE_SIZE";
            this.textEdit_SQUARE_SIZE.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SQUARE_SIZE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_SQUARE_SIZE.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_SQUARE_SIZE.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_SQUARE_SIZE.Properties.AutoHeight = false;
            this.textEdit_SQUARE_SIZE.Properties.ReadOnly = true;
            this.textEdit_SQUARE_SIZE.Size = new System.Drawing.Size(57, 24);
            this.textEdit_SQUARE_SIZE.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.Location = new System.Drawing.Point(2, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl16.Size = new System.Drawing.Size(23, 24);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "평";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.textEdit_TRD_DATE);
            this.panelControl11.Controls.Add(this.labelControl8);
            this.panelControl11.Location = new System.Drawing.Point(5, 40);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(156, 28);
            this.panelControl11.TabIndex = 2;
            // 
            // textEdit_TRD_DATE
            // 
            this.textEdit_TRD_DATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_TRD_DATE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_TRD_DATE.Location = new System.Drawing.Point(45, 2);
            this.textEdit_TRD_DATE.Name = "textEdit_TRD_DATE";
            this.textEdit_TRD_DATE.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_TRD_DATE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_TRD_DATE.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_TRD_DATE.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_TRD_DATE.Properties.AutoHeight = false;
            this.textEdit_TRD_DATE.Properties.ReadOnly = true;
            this.textEdit_TRD_DATE.Size = new System.Drawing.Size(109, 24);
            this.textEdit_TRD_DATE.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.Location = new System.Drawing.Point(2, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl8.Size = new System.Drawing.Size(43, 24);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "날짜";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.textEdit_STORE_NM);
            this.panelControl10.Controls.Add(this.labelControl7);
            this.panelControl10.Location = new System.Drawing.Point(5, 6);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(246, 28);
            this.panelControl10.TabIndex = 2;
            // 
            // textEdit_STORE_NM
            // 
            this.textEdit_STORE_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_STORE_NM.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_STORE_NM.Location = new System.Drawing.Point(45, 2);
            this.textEdit_STORE_NM.Name = "textEdit_STORE_NM";
            this.textEdit_STORE_NM.Properties.AutoHeight = false;
            this.textEdit_STORE_NM.Properties.ReadOnly = true;
            this.textEdit_STORE_NM.Size = new System.Drawing.Size(199, 24);
            this.textEdit_STORE_NM.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.Location = new System.Drawing.Point(2, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl7.Size = new System.Drawing.Size(43, 24);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "상호";
            // 
            // panelControl19
            // 
            this.panelControl19.Controls.Add(this.textEdit_ADDR);
            this.panelControl19.Controls.Add(this.labelControl15);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl19.Location = new System.Drawing.Point(0, 303);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(747, 28);
            this.panelControl19.TabIndex = 4;
            // 
            // textEdit_ADDR
            // 
            this.textEdit_ADDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_ADDR.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_ADDR.Location = new System.Drawing.Point(50, 2);
            this.textEdit_ADDR.Name = "textEdit_ADDR";
            this.textEdit_ADDR.Properties.AutoHeight = false;
            this.textEdit_ADDR.Properties.ReadOnly = true;
            this.textEdit_ADDR.Size = new System.Drawing.Size(695, 24);
            this.textEdit_ADDR.TabIndex = 4;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(2, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl15.Size = new System.Drawing.Size(48, 24);
            this.labelControl15.TabIndex = 3;
            this.labelControl15.Text = "주소";
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.memoEdit_ITEM_TEXT);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl15.Location = new System.Drawing.Point(0, 24);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl15.Size = new System.Drawing.Size(747, 307);
            this.panelControl15.TabIndex = 2;
            // 
            // memoEdit_ITEM_TEXT
            // 
            this.memoEdit_ITEM_TEXT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_ITEM_TEXT.Location = new System.Drawing.Point(5, 5);
            this.memoEdit_ITEM_TEXT.MenuManager = this.m_BarManager;
            this.memoEdit_ITEM_TEXT.Name = "memoEdit_ITEM_TEXT";
            this.memoEdit_ITEM_TEXT.Size = new System.Drawing.Size(737, 297);
            this.memoEdit_ITEM_TEXT.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl2.Size = new System.Drawing.Size(747, 24);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "내용";
            // 
            // TradeStoreList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1360, 690);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl1);
            this.Name = "TradeStoreList";
            this.Text = "업장 매매";
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CHG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_STAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SALE_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PREMIUM_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MAINT_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MONTH_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DEPOSIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SQUARE_SIZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TRD_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_STORE_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_ITEM_TEXT.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_FDATE;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_SDATE;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dur;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_STAT;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit_MONTH_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_DEPOSIT;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_TRD_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_STORE_NM;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit_SALE_DT;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.MemoEdit memoEdit_ITEM_TEXT;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl_Image;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CHG;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CHG;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit_HP;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit_PREMIUM_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit_MAINT_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit_ADDR;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit_SQUARE_SIZE;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
