namespace GalvoZa.InterfaceMonitor
{
    partial class NewMain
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
                taskbaricon.Dispose();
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("about");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("InterfaceMonitor");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroupEnsemble");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("startall");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stopall");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("restartall");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ensembleproduction");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool5 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqt");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool6 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqr");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool7 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("tcplinkmanager");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool8 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("outboundfiler");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool9 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("inboundfiler");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("help");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMain));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("about");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cd");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool10 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ensembleproduction");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool11 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqt");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool12 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("la7vqr");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool13 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("tcplinkmanager");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool14 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("inboundfiler");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList5 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool15 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("outboundfiler");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList6 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool16 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("changenamespace");
            Infragistics.Win.ValueList valueList7 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("startall");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stopall");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("restartall");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            this.ultraToolbarsManagerMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Main_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.taskbaricon = new System.Windows.Forms.NotifyIcon(this.components);
            this.ultraToolTipManagerMain = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.RefreshStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.statusbox = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManagerMain
            // 
            this.ultraToolbarsManagerMain.DesignerFlags = 1;
            this.ultraToolbarsManagerMain.DockWithinContainer = this;
            this.ultraToolbarsManagerMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManagerMain.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedCorners;
            this.ultraToolbarsManagerMain.LockToolbars = true;
            this.ultraToolbarsManagerMain.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            this.ultraToolbarsManagerMain.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            comboBoxTool2});
            this.ultraToolbarsManagerMain.MiniToolbar.ToolRowCount = 1;
            this.ultraToolbarsManagerMain.Office2007UICompatibility = false;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu.FooterToolbar.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool3,
            buttonTool1,
            buttonTool2});
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.ShowIconArea = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu2010.DisableQAT = false;
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            this.ultraToolbarsManagerMain.Ribbon.ApplicationMenuButtonImage = global::GalvoZa.InterfaceMonitor.Properties.Resources.PetriDish32;
            this.ultraToolbarsManagerMain.Ribbon.Caption = "Interface Monitor";
            appearance1.AlphaLevel = ((short)(255));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance1.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.PetriDish32;
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonActiveAppearance = appearance1;
            appearance2.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.PetriDish32;
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonAppearance = appearance2;
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonCaption = "IM";
            this.ultraToolbarsManagerMain.Ribbon.FileMenuButtonCaptionVisible = false;
            this.ultraToolbarsManagerMain.Ribbon.GroupBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            ribbonTab1.Caption = "Interface Monitor";
            ribbonGroup3.Caption = "Ensemble";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            comboBoxTool4,
            comboBoxTool5,
            comboBoxTool6,
            comboBoxTool7,
            comboBoxTool8,
            comboBoxTool9});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup3});
            this.ultraToolbarsManagerMain.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManagerMain.Ribbon.QuickAccessToolbar.Visible = false;
            appearance3.AlphaLevel = ((short)(255));
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ultraToolbarsManagerMain.Ribbon.TabSettings.ActiveTabItemAppearance = appearance3;
            this.ultraToolbarsManagerMain.Ribbon.Visible = true;
            this.ultraToolbarsManagerMain.ShowFullMenusDelay = 500;
            this.ultraToolbarsManagerMain.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2010;
            appearance4.Image = ((object)(resources.GetObject("appearance198.Image")));
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool9.SharedPropsInternal.Caption = "Help";
            buttonTool10.SharedPropsInternal.Caption = "About";
            buttonTool11.SharedPropsInternal.Caption = "Exit";
            buttonTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool12.SharedPropsInternal.Caption = "Change Division";
            buttonTool12.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance5.BackColor = System.Drawing.Color.White;
            comboBoxTool10.EditAppearance = appearance5;
            appearance6.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.thl7_ecube;
            comboBoxTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            comboBoxTool10.SharedPropsInternal.Caption = "Ensemble Production";
            comboBoxTool10.Text = "Test";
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
            comboBoxTool10.ValueList = valueList1;
            appearance7.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.gzap_icon_smrightarrow;
            comboBoxTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            comboBoxTool11.SharedPropsInternal.Caption = "LA7VQT";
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
            comboBoxTool11.ValueList = valueList2;
            appearance8.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.gzap_icon_smleftarrow;
            comboBoxTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            comboBoxTool12.SharedPropsInternal.Caption = "LA7VQR";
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
            comboBoxTool12.ValueList = valueList3;
            appearance9.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.dan_icon_link_report;
            comboBoxTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            comboBoxTool13.SharedPropsInternal.Caption = "TCP Link Manager";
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
            comboBoxTool13.ValueList = valueList4;
            appearance10.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.gzap_icon_smleftarrow;
            comboBoxTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            comboBoxTool14.SharedPropsInternal.Caption = "Inbound Filer";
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
            comboBoxTool14.ValueList = valueList5;
            appearance11.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.gzap_icon_smrightarrow;
            comboBoxTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            comboBoxTool15.SharedPropsInternal.Caption = "Outbound Filer";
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
            comboBoxTool15.ValueList = valueList6;
            comboBoxTool16.SharedPropsInternal.Caption = "Change Namespace";
            valueList7.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool16.ValueList = valueList7;
            appearance12.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.small_green_traffic_light;
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool13.SharedPropsInternal.Caption = "Start All";
            appearance13.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.small_red_traffic_light;
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool14.SharedPropsInternal.Caption = "Stop All";
            appearance14.Image = global::GalvoZa.InterfaceMonitor.Properties.Resources.small_green_traffic_light;
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool15.SharedPropsInternal.Caption = "Restart All";
            buttonTool16.SharedPropsInternal.Caption = "Refresh";
            this.ultraToolbarsManagerMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            comboBoxTool10,
            comboBoxTool11,
            comboBoxTool12,
            comboBoxTool13,
            comboBoxTool14,
            comboBoxTool15,
            comboBoxTool16,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            this.ultraToolbarsManagerMain.UseLargeImagesOnMenu = true;
            this.ultraToolbarsManagerMain.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _Main_Toolbars_Dock_Area_Top
            // 
            this._Main_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Main_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Main_Toolbars_Dock_Area_Top.Name = "_Main_Toolbars_Dock_Area_Top";
            this._Main_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(619, 181);
            this._Main_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _Main_Toolbars_Dock_Area_Bottom
            // 
            this._Main_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Main_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 262);
            this._Main_Toolbars_Dock_Area_Bottom.Name = "_Main_Toolbars_Dock_Area_Bottom";
            this._Main_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(619, 8);
            this._Main_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _Main_Toolbars_Dock_Area_Left
            // 
            this._Main_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Main_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 181);
            this._Main_Toolbars_Dock_Area_Left.Name = "_Main_Toolbars_Dock_Area_Left";
            this._Main_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 81);
            this._Main_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _Main_Toolbars_Dock_Area_Right
            // 
            this._Main_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Main_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(611, 181);
            this._Main_Toolbars_Dock_Area_Right.Name = "_Main_Toolbars_Dock_Area_Right";
            this._Main_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 81);
            this._Main_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // taskbaricon
            // 
            this.taskbaricon.Text = "notifyIcon1";
            this.taskbaricon.Visible = true;
            // 
            // ultraToolTipManagerMain
            // 
            this.ultraToolTipManagerMain.ContainingControl = this;
            this.ultraToolTipManagerMain.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.WindowsVista;
            this.ultraToolTipManagerMain.InitialDelay = 100;
            //
            // RefreshStatusTimer
            //
            this.RefreshStatusTimer.Interval = 5000;
            // 
            // statusbox
            // 
            this.statusbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusbox.Location = new System.Drawing.Point(8, 181);
            this.statusbox.Name = "statusbox";
            this.statusbox.ReadOnly = true;
            this.statusbox.Size = new System.Drawing.Size(603, 81);
            this.statusbox.TabIndex = 8;
            this.statusbox.Text = "";
            // 
            // NewMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 270);
            this.Controls.Add(this.statusbox);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "NewMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "NewMain";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.NotifyIcon taskbaricon;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerMain;
        private System.Windows.Forms.Timer RefreshStatusTimer;
        private System.Windows.Forms.RichTextBox statusbox;
    }
}
