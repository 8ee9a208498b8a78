namespace Erp.UI.Proc.RenumberJournalsProc
{
    public class DetailPanel : global::Ice.Lib.Framework.EpiBasePanel
    {
        private global::Ice.Lib.Framework.EpiGroupBox groupBox1;

        private global::Ice.Lib.Framework.EpiLabel lblRecurring;

        public global::Ice.Lib.Framework.EpiUltraCombo cboSchedule;

        private global::Ice.Lib.Framework.EpiCheckBox chkRecurring;

        private global::Ice.Lib.Framework.EpiLabel lblSchedule;

        private global::Ice.Lib.Framework.EpiGroupBox grpRenumberJournalsParam;

        private global::Erp.UI.Controls.Combos.GLBookCombo glBookCombo;

        private global::Ice.Lib.Framework.EpiLabel lblBook;

        private global::Ice.Lib.Framework.EpiTextBox txtYearSuffix;

        private global::Ice.Lib.Framework.EpiTextBox txtYear;

        private global::Ice.Lib.Framework.EpiLabel lblEndingFiscalPeriod;

        private global::Ice.Lib.Framework.EpiLabel lblOpeningBalanceJournals;

        private global::Ice.Lib.Framework.EpiCheckBox chkOpeningBalanceJournals;

        private global::Ice.Lib.Framework.EpiLabel lblStartSequenceNumber;

        private global::Ice.Lib.Framework.EpiLabel lblStartingFiscalPeriod;

        private global::Ice.Lib.Framework.EpiLabel lblFiscalYear;

        private global::Ice.Lib.Framework.EpiTextBox txtEndingPeriod;

        private global::Ice.Lib.Framework.EpiTextBox txtStartingPeriod;

        private global::Ice.Lib.Framework.EpiTextBox txtStartSequenceNumber;

        private System.ComponentModel.Container components = null;

        public DetailPanel()
        {
            this.InitializeComponent();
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            this.grpRenumberJournalsParam = new Ice.Lib.Framework.EpiGroupBox();
            this.txtYearSuffix = new Ice.Lib.Framework.EpiTextBox();
            this.txtStartSequenceNumber = new Ice.Lib.Framework.EpiTextBox();
            this.txtEndingPeriod = new Ice.Lib.Framework.EpiTextBox();
            this.txtStartingPeriod = new Ice.Lib.Framework.EpiTextBox();
            this.txtYear = new Ice.Lib.Framework.EpiTextBox();
            this.lblEndingFiscalPeriod = new Ice.Lib.Framework.EpiLabel();
            this.lblOpeningBalanceJournals = new Ice.Lib.Framework.EpiLabel();
            this.chkOpeningBalanceJournals = new Ice.Lib.Framework.EpiCheckBox();
            this.lblStartSequenceNumber = new Ice.Lib.Framework.EpiLabel();
            this.lblStartingFiscalPeriod = new Ice.Lib.Framework.EpiLabel();
            this.lblFiscalYear = new Ice.Lib.Framework.EpiLabel();
            this.lblBook = new Ice.Lib.Framework.EpiLabel();
            this.glBookCombo = new Erp.UI.Controls.Combos.GLBookCombo();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRenumberJournalsParam)).BeginInit();
            this.grpRenumberJournalsParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartSequenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpeningBalanceJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRecurring);
            this.groupBox1.Controls.Add(this.cboSchedule);
            this.groupBox1.Controls.Add(this.chkRecurring);
            this.groupBox1.Controls.Add(this.lblSchedule);
            this.groupBox1.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.groupBox1.Location = new System.Drawing.Point(3, 195);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 63);
            this.groupBox1.TabIndex = 2;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "|FontData";
            this.lblRecurring.Appearance = appearance6;
            this.lblRecurring.EpiGuid = "f19c0ea3-293c-4bf3-b172-ae7d749e053f";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(366, 22);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(114, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSchedule.CheckedListSettings.CheckStateMember = "";
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "b5457582-002c-449e-967c-0379907fe5ec";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(160, 16);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(186, 22);
            this.cboSchedule.TabIndex = 8;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d5930179-ea2b-43af-99a7-354478efb868";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(350, 22);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 9;
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "|FontData";
            this.lblSchedule.Appearance = appearance7;
            this.lblSchedule.EpiGuid = "dd3c1abb-7a0c-4816-9c13-aadb9401eeff";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(6, 16);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(146, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // grpRenumberJournalsParam
            // 
            this.grpRenumberJournalsParam.Controls.Add(this.txtYearSuffix);
            this.grpRenumberJournalsParam.Controls.Add(this.txtStartSequenceNumber);
            this.grpRenumberJournalsParam.Controls.Add(this.txtEndingPeriod);
            this.grpRenumberJournalsParam.Controls.Add(this.txtStartingPeriod);
            this.grpRenumberJournalsParam.Controls.Add(this.txtYear);
            this.grpRenumberJournalsParam.Controls.Add(this.lblEndingFiscalPeriod);
            this.grpRenumberJournalsParam.Controls.Add(this.lblOpeningBalanceJournals);
            this.grpRenumberJournalsParam.Controls.Add(this.chkOpeningBalanceJournals);
            this.grpRenumberJournalsParam.Controls.Add(this.lblStartSequenceNumber);
            this.grpRenumberJournalsParam.Controls.Add(this.lblStartingFiscalPeriod);
            this.grpRenumberJournalsParam.Controls.Add(this.lblFiscalYear);
            this.grpRenumberJournalsParam.Controls.Add(this.lblBook);
            this.grpRenumberJournalsParam.Controls.Add(this.glBookCombo);
            this.grpRenumberJournalsParam.EpiGuid = "c04f9081-f479-41af-9e63-ee79192c2abe";
            this.grpRenumberJournalsParam.Location = new System.Drawing.Point(3, 3);
            this.grpRenumberJournalsParam.Name = "grpRenumberJournalsParam";
            this.grpRenumberJournalsParam.Size = new System.Drawing.Size(499, 186);
            this.grpRenumberJournalsParam.TabIndex = 0;
            resources.ApplyResources(this.grpRenumberJournalsParam, "grpRenumberJournalsParam");
            // 
            // txtYearSuffix
            // 
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "|FontData";
            this.txtYearSuffix.Appearance = appearance9;
            this.txtYearSuffix.AutoSize = false;
            this.txtYearSuffix.DBColumn = "YearSuffix";
            this.txtYearSuffix.EpiBinding = "ReportParam.YearSuffix";
            this.txtYearSuffix.EpiGuid = "f2cd249a-7243-4d36-9375-f895beaeaf6f";
            this.txtYearSuffix.Location = new System.Drawing.Point(291, 46);
            this.txtYearSuffix.Name = "txtYearSuffix";
            this.txtYearSuffix.Size = new System.Drawing.Size(141, 21);
            this.txtYearSuffix.TabIndex = 3;
            // 
            // txtStartSequenceNumber
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "|FontData";
            this.txtStartSequenceNumber.Appearance = appearance2;
            this.txtStartSequenceNumber.AutoSize = false;
            this.txtStartSequenceNumber.DBColumn = "StartSequenceNumber";
            this.txtStartSequenceNumber.EpiBinding = "ReportParam.StartSequenceNumber";
            this.txtStartSequenceNumber.EpiGuid = "0c8b2e27-a47e-46ea-be62-beb8160ddf12";
            this.txtStartSequenceNumber.EpiLabel = "lblStartSequenceNumber";
            this.txtStartSequenceNumber.Location = new System.Drawing.Point(198, 126);
            this.txtStartSequenceNumber.Name = "txtStartSequenceNumber";
            this.txtStartSequenceNumber.Size = new System.Drawing.Size(234, 21);
            this.txtStartSequenceNumber.TabIndex = 6;
            // 
            // txtEndingPeriod
            // 
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "|FontData";
            this.txtEndingPeriod.Appearance = appearance18;
            this.txtEndingPeriod.AutoSize = false;
            this.txtEndingPeriod.DBColumn = "EndingFiscalPeriod";
            this.txtEndingPeriod.EpiBinding = "ReportParam.EndingFiscalPeriod";
            this.txtEndingPeriod.EpiGuid = "4788009c-df70-4f95-8e3e-0fde0224cc59";
            this.txtEndingPeriod.EpiLabel = "lblEndingFiscalPeriod";
            this.txtEndingPeriod.Location = new System.Drawing.Point(198, 98);
            this.txtEndingPeriod.Name = "txtEndingPeriod";
            this.txtEndingPeriod.Size = new System.Drawing.Size(38, 21);
            this.txtEndingPeriod.TabIndex = 5;
            // 
            // txtStartingPeriod
            // 
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "|FontData";
            this.txtStartingPeriod.Appearance = appearance16;
            this.txtStartingPeriod.AutoSize = false;
            this.txtStartingPeriod.DBColumn = "StartingFiscalPeriod";
            this.txtStartingPeriod.EpiBinding = "ReportParam.StartingFiscalPeriod";
            this.txtStartingPeriod.EpiGuid = "745842c7-b2bb-416f-ab8d-d6b8f2a8bd14";
            this.txtStartingPeriod.EpiLabel = "lblStartingFiscalPeriod";
            this.txtStartingPeriod.Location = new System.Drawing.Point(198, 72);
            this.txtStartingPeriod.Name = "txtStartingPeriod";
            this.txtStartingPeriod.Size = new System.Drawing.Size(38, 21);
            this.txtStartingPeriod.TabIndex = 4;
            // 
            // txtYear
            // 
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "|FontData";
            this.txtYear.Appearance = appearance17;
            this.txtYear.AutoSize = false;
            this.txtYear.DBColumn = "FiscalYear";
            this.txtYear.EpiBinding = "ReportParam.FiscalYear";
            this.txtYear.EpiGuid = "4ea693db-3491-48b6-b692-3b4f6d32ba03";
            this.txtYear.EpiLabel = "lblFiscalYear";
            this.txtYear.Location = new System.Drawing.Point(198, 46);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(82, 21);
            this.txtYear.TabIndex = 2;
            // 
            // lblEndingFiscalPeriod
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "|FontData";
            this.lblEndingFiscalPeriod.Appearance = appearance4;
            this.lblEndingFiscalPeriod.EpiGuid = "3dc23994-14bb-4012-a04a-c0e7881f27b7";
            this.lblEndingFiscalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndingFiscalPeriod.Location = new System.Drawing.Point(7, 99);
            this.lblEndingFiscalPeriod.Name = "lblEndingFiscalPeriod";
            this.lblEndingFiscalPeriod.Size = new System.Drawing.Size(185, 20);
            this.lblEndingFiscalPeriod.TabIndex = 2;
            resources.ApplyResources(this.lblEndingFiscalPeriod, "lblEndingFiscalPeriod");
            // 
            // lblOpeningBalanceJournals
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "|FontData";
            this.lblOpeningBalanceJournals.Appearance = appearance3;
            this.lblOpeningBalanceJournals.EpiGuid = "6c2e6ce9-fce3-483e-935e-c6ecdcbaf207";
            this.lblOpeningBalanceJournals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOpeningBalanceJournals.Location = new System.Drawing.Point(6, 154);
            this.lblOpeningBalanceJournals.Name = "lblOpeningBalanceJournals";
            this.lblOpeningBalanceJournals.Size = new System.Drawing.Size(234, 20);
            this.lblOpeningBalanceJournals.TabIndex = 2;
            resources.ApplyResources(this.lblOpeningBalanceJournals, "lblOpeningBalanceJournals");
            // 
            // chkOpeningBalanceJournals
            // 
            this.chkOpeningBalanceJournals.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkOpeningBalanceJournals.DBColumn = "OpeningBalanceJournals";
            this.chkOpeningBalanceJournals.EpiBinding = "ReportParam.OpeningBalanceJournals";
            this.chkOpeningBalanceJournals.EpiGuid = "4e648228-6884-4156-96fa-4476c1da617a";
            this.chkOpeningBalanceJournals.EpiLabel = "lblOpeningBalanceJournals";
            this.chkOpeningBalanceJournals.Location = new System.Drawing.Point(246, 158);
            this.chkOpeningBalanceJournals.Name = "chkOpeningBalanceJournals";
            this.chkOpeningBalanceJournals.Size = new System.Drawing.Size(16, 16);
            this.chkOpeningBalanceJournals.TabIndex = 7;
            // 
            // lblStartSequenceNumber
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "|FontData";
            this.lblStartSequenceNumber.Appearance = appearance5;
            this.lblStartSequenceNumber.EpiGuid = "a8f9c46f-1251-43ee-b6a7-ecec1ab9c6b4";
            this.lblStartSequenceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartSequenceNumber.Location = new System.Drawing.Point(7, 127);
            this.lblStartSequenceNumber.Name = "lblStartSequenceNumber";
            this.lblStartSequenceNumber.Size = new System.Drawing.Size(185, 20);
            this.lblStartSequenceNumber.TabIndex = 2;
            resources.ApplyResources(this.lblStartSequenceNumber, "lblStartSequenceNumber");
            // 
            // lblStartingFiscalPeriod
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "|FontData";
            this.lblStartingFiscalPeriod.Appearance = appearance8;
            this.lblStartingFiscalPeriod.EpiGuid = "b54da6cc-389d-4f46-bb7d-98e39a403017";
            this.lblStartingFiscalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartingFiscalPeriod.Location = new System.Drawing.Point(7, 73);
            this.lblStartingFiscalPeriod.Name = "lblStartingFiscalPeriod";
            this.lblStartingFiscalPeriod.Size = new System.Drawing.Size(185, 20);
            this.lblStartingFiscalPeriod.TabIndex = 2;
            resources.ApplyResources(this.lblStartingFiscalPeriod, "lblStartingFiscalPeriod");
            // 
            // lblFiscalYear
            // 
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "|FontData";
            this.lblFiscalYear.Appearance = appearance14;
            this.lblFiscalYear.EpiGuid = "6a480aec-83c2-44f2-b273-7a6071e7814b";
            this.lblFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalYear.Location = new System.Drawing.Point(7, 46);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Size = new System.Drawing.Size(185, 20);
            this.lblFiscalYear.TabIndex = 2;
            resources.ApplyResources(this.lblFiscalYear, "lblFiscalYear");
            // 
            // lblBook
            // 
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "|FontData";
            this.lblBook.Appearance = appearance15;
            this.lblBook.EpiGuid = "45278457-beff-4d2f-ae61-f241c7b50771";
            this.lblBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBook.Location = new System.Drawing.Point(7, 17);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(185, 20);
            this.lblBook.TabIndex = 2;
            resources.ApplyResources(this.lblBook, "lblBook");
            // 
            // glBookCombo
            // 
            this.glBookCombo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.glBookCombo.CheckedListSettings.CheckStateMember = "";
            this.glBookCombo.DBColumn = "Book";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.glBookCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.glBookCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.glBookCombo.EpiBinding = "ReportParam.Book";
            this.glBookCombo.EpiGuid = "c9a8a3de-081f-4610-b2f7-6741495a9793";
            this.glBookCombo.EpiLabel = "lblBook";
            this.glBookCombo.Location = new System.Drawing.Point(198, 15);
            this.glBookCombo.Name = "glBookCombo";
            this.glBookCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.glBookCombo.Size = new System.Drawing.Size(234, 22);
            this.glBookCombo.TabIndex = 1;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpRenumberJournalsParam);
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(505, 268);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.grpRenumberJournalsParam, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRenumberJournalsParam)).EndInit();
            this.grpRenumberJournalsParam.ResumeLayout(false);
            this.grpRenumberJournalsParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartSequenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpeningBalanceJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
