namespace GalvoZa.InterfaceMonitor {
    partial class Main {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool14 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool15 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool16 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("about");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("InterfaceMonitor");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroupEnsemble");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("startall");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stopall");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("restartall");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ensembleproduction");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqt");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqr");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("tcplinkmanager");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool5 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("inboundfiler");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool6 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("outboundfiler");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("help");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("about");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cd");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool7 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ensembleproduction");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool8 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqt");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool9 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqr");
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool10 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("tcplinkmanager");
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool11 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("inboundfiler");
            Infragistics.Win.ValueList valueList5 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool12 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("outboundfiler");
            Infragistics.Win.ValueList valueList6 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool13 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.ValueList valueList7 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("startall");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stopall");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("restartall");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            this.RefreshStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.ultraToolTipManagerMain = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.Main_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._Main_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManagerMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Main_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.taskbaricon = new System.Windows.Forms.NotifyIcon(this.components);
            this.Main_Fill_Panel.ClientArea.SuspendLayout();
            this.Main_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // RefreshStatusTimer
            // 
            this.RefreshStatusTimer.Interval = 100000;
            // 
            // ultraToolTipManagerMain
            // 
            this.ultraToolTipManagerMain.ContainingControl = this;
            this.ultraToolTipManagerMain.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            this.ultraToolTipManagerMain.InitialDelay = 100;
            // 
            // Main_Fill_Panel
            // 
            // 
            // Main_Fill_Panel.ClientArea
            // 
            this.Main_Fill_Panel.ClientArea.Controls.Add(this._Main_Toolbars_Dock_Area_Top);
            this.Main_Fill_Panel.ClientArea.Controls.Add(this._Main_Toolbars_Dock_Area_Bottom);
            this.Main_Fill_Panel.ClientArea.Controls.Add(this._Main_Toolbars_Dock_Area_Left);
            this.Main_Fill_Panel.ClientArea.Controls.Add(this._Main_Toolbars_Dock_Area_Right);
            this.Main_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Main_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.Main_Fill_Panel.Name = "Main_Fill_Panel";
            this.Main_Fill_Panel.Size = new System.Drawing.Size(575, 164);
            this.Main_Fill_Panel.TabIndex = 3;
            // 
            // _Main_Toolbars_Dock_Area_Top
            // 
            this._Main_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Main_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(8, 0);
            this._Main_Toolbars_Dock_Area_Top.Name = "_Main_Toolbars_Dock_Area_Top";
            this._Main_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(559, 181);
            this._Main_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // ultraToolbarsManagerMain
            // 
            this.ultraToolbarsManagerMain.DesignerFlags = 1;
            this.ultraToolbarsManagerMain.DockWithinContainer = this;
            this.ultraToolbarsManagerMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManagerMain.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardBorder;
            this.ultraToolbarsManagerMain.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.ultraToolbarsManagerMain.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool14,
            comboBoxTool15});
            this.ultraToolbarsManagerMain.MiniToolbar.ToolRowCount = 1;
            this.ultraToolbarsManagerMain.Office2007UICompatibility = false;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu.FooterToolbar.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool16,
            buttonTool10});
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.ShowIconArea = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu2010.DisableQAT = false;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
            this.ultraToolbarsManagerMain.Ribbon.Caption = "Interface Monitor";
            appearance29.AlphaLevel = ((short)(255));
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonActiveAppearance = appearance29;
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonCaption = "IM";
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonCaptionVisible = false;
            this.ultraToolbarsManagerMain.Ribbon.GroupBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            ribbonGroup1.Caption = "Ensemble";
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            comboBoxTool1,
            comboBoxTool2,
            comboBoxTool3,
            comboBoxTool4,
            comboBoxTool5,
            comboBoxTool6});
            ribbonTab1.Caption = "Interface Monitor";
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManagerMain.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManagerMain.Ribbon.QuickAccessToolbar.Visible = false;
            appearance53.AlphaLevel = ((short)(255));
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ultraToolbarsManagerMain.Ribbon.TabSettings.ActiveTabItemAppearance = appearance53;
            this.ultraToolbarsManagerMain.Ribbon.Visible = true;
            this.ultraToolbarsManagerMain.ShowFullMenusDelay = 500;
            this.ultraToolbarsManagerMain.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2010;
            appearance52.Image = ((object)(resources.GetObject("appearance198.Image")));
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            buttonTool7.SharedPropsInternal.Caption = "Help";
            buttonTool8.SharedPropsInternal.Caption = "About";
            buttonTool9.SharedPropsInternal.Caption = "Exit";
            buttonTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            buttonTool14.SharedPropsInternal.Caption = "Change Division";
            buttonTool14.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            comboBoxTool7.SharedPropsInternal.Caption = "Ensemble Production";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem1.DataValue = "ensembleproductionstart";
            valueListItem1.DisplayText = "Start";
            valueListItem2.DataValue = "ensembleproductionstop";
            valueListItem2.DisplayText = "Stop";
            valueListItem3.DataValue = "ensembleproductionrestart";
            valueListItem3.DisplayText = "Restart";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            comboBoxTool7.ValueList = valueList1;
            comboBoxTool8.SharedPropsInternal.Caption = "LA7VQT";
            valueList2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem4.DataValue = "la7vqtstart";
            valueListItem4.DisplayText = "Start";
            valueListItem5.DataValue = "la7vqtstop";
            valueListItem5.DisplayText = "Stop";
            valueListItem6.DataValue = "la7vqtrestart";
            valueListItem6.DisplayText = "Restart";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            comboBoxTool8.ValueList = valueList2;
            comboBoxTool9.SharedPropsInternal.Caption = "LA7VQR";
            valueList3.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem7.DataValue = "la7vqrstart";
            valueListItem7.DisplayText = "Start";
            valueListItem8.DataValue = "la7vqrstop";
            valueListItem8.DisplayText = "Stop";
            valueListItem9.DataValue = "la7vqrrestart";
            valueListItem9.DisplayText = "Restart";
            valueList3.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            comboBoxTool9.ValueList = valueList3;
            comboBoxTool10.SharedPropsInternal.Caption = "TCP Link Manager";
            valueList4.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem10.DataValue = "tcplinkmanagerstart";
            valueListItem10.DisplayText = "Start";
            valueListItem11.DataValue = "tcplinkmanagerstop";
            valueListItem11.DisplayText = "Stop";
            valueListItem12.DataValue = "tcplinkmanagerrestart";
            valueListItem12.DisplayText = "Restart";
            valueList4.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            comboBoxTool10.ValueList = valueList4;
            comboBoxTool11.SharedPropsInternal.Caption = "Inbound Filer";
            valueList5.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem13.DataValue = "inboundfilerstart";
            valueListItem13.DisplayText = "Start";
            valueListItem14.DataValue = "inboundfilerstop";
            valueListItem14.DisplayText = "Stop";
            valueListItem15.DataValue = "inboundfilerrestart";
            valueListItem15.DisplayText = "Restart";
            valueList5.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15});
            comboBoxTool11.ValueList = valueList5;
            comboBoxTool12.SharedPropsInternal.Caption = "Outbound Filer";
            valueList6.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem16.DataValue = "outboundfilerstart";
            valueListItem16.DisplayText = "Start";
            valueListItem17.DataValue = "outboundfilerstop";
            valueListItem17.DisplayText = "Stop";
            valueListItem18.DataValue = "outboundfilerrestart";
            valueListItem18.DisplayText = "Restart";
            valueList6.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem16,
            valueListItem17,
            valueListItem18});
            comboBoxTool12.ValueList = valueList6;
            comboBoxTool13.SharedPropsInternal.Caption = "Change Namespace";
            comboBoxTool13.SharedPropsInternal.Visible = false;
            valueList7.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool13.ValueList = valueList7;
            appearance55.Image = ((object)(resources.GetObject("appearance11.Image")));
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
            buttonTool15.SharedPropsInternal.Caption = "Start All";
            appearance56.Image = ((object)(resources.GetObject("appearance12.Image")));
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
            buttonTool16.SharedPropsInternal.Caption = "Stop All";
            appearance57.Image = ((object)(resources.GetObject("appearance13.Image")));
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
            buttonTool17.SharedPropsInternal.Caption = "Restart All";
            this.ultraToolbarsManagerMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool14,
            comboBoxTool7,
            comboBoxTool8,
            comboBoxTool9,
            comboBoxTool10,
            comboBoxTool11,
            comboBoxTool12,
            comboBoxTool13,
            buttonTool15,
            buttonTool16,
            buttonTool17});
            this.ultraToolbarsManagerMain.UseLargeImagesOnMenu = true;
            this.ultraToolbarsManagerMain.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _Main_Toolbars_Dock_Area_Bottom
            // 
            this._Main_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Main_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(8, 156);
            this._Main_Toolbars_Dock_Area_Bottom.Name = "_Main_Toolbars_Dock_Area_Bottom";
            this._Main_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(559, 8);
            this._Main_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _Main_Toolbars_Dock_Area_Left
            // 
            this._Main_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Main_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Main_Toolbars_Dock_Area_Left.Name = "_Main_Toolbars_Dock_Area_Left";
            this._Main_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 164);
            this._Main_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _Main_Toolbars_Dock_Area_Right
            // 
            this._Main_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Main_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(567, 0);
            this._Main_Toolbars_Dock_Area_Right.Name = "_Main_Toolbars_Dock_Area_Right";
            this._Main_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 164);
            this._Main_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // taskbaricon
            // 
            this.taskbaricon.Text = "notifyIcon1";
            this.taskbaricon.Visible = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 164);
            this.Controls.Add(this.Main_Fill_Panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Form1";
            this.Main_Fill_Panel.ClientArea.ResumeLayout(false);
            this.Main_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.Misc.UltraPanel Main_Fill_Panel;
        private System.Windows.Forms.Timer RefreshStatusTimer;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerMain;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerMain;
        private System.Windows.Forms.NotifyIcon taskbaricon;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Right;
    }
}
