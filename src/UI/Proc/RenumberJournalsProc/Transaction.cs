/*
 * Runs the screen for a procedure that renumbers journals. On load it connects three adapters: the
 * procedure adapter, a fiscal year search adapter and a company adapter. It binds the procedure
 * adapter's RenumberJournalsParam table to ReportParmsView, reads the company's
 * OpeningJournalSeqOne flag and then fetches new parameters. Edits to Book, FiscalYear, YearSuffix
 * and StartingFiscalPeriod are checked by the adapter as they are made. Row rules disable controls
 * based on the agent schedule, the agent task and the opening-journal flag. The base class's hooks
 * for agent submit, parameter loading, clearing and task saving pass through to the procedure
 * adapter.
 */
namespace Erp.UI.Proc.RenumberJournalsProc
{
    using System;
    using Ice.Lib.ExceptionManager;
    
    using System.Drawing.Drawing2D;
    using System.Data;
    using Ice.Lib.Framework;
    using Ice.BO;
    using Ice.UI.FormFunctions;
    using Ice.Common;
    using System.ServiceModel;
    using Ice.Lib;
    using Ice;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Searches;

    public class Transaction: EpiProcedureTrans
    {
        public Transaction(System.Object Sender) : base(Sender) { }

        Erp.Adapters.RenumberJournalsProcAdapter adapter;

        Erp.Adapters.FiscalYrSearchAdapter FiscalYrSearchAdapter;
        Erp.Adapters.CompanyAdapter companyAdapter;
        bool OpeningJournalSeqOne;
    	Erp.BO.CompanyDataSet dsCompany = new Erp.BO.CompanyDataSet();

        public override void TransactionLoad()
        {
            // The procedure adapter must exist before the view is bound, because the bound table
            // is its ProcData.RenumberJournalsParam.
            adapter = new Erp.Adapters.RenumberJournalsProcAdapter(this);
            
            
            this.PreTransactionLoad(this);
            
            // Hookup ProcData from adapter
            this.loadEpiDataView(this.ReportParmsView,"ReportParam",adapter.ProcData.RenumberJournalsParam,false);

            FiscalYrSearchAdapter  = new Erp.Adapters.FiscalYrSearchAdapter(this);

            adapter.BOConnect();
            
            FiscalYrSearchAdapter.BOConnect();
            companyAdapter = new Erp.Adapters.CompanyAdapter(this);
            companyAdapter.BOConnect();
            // The company data is read once per load, and the flag taken from it is cached for the
            // row rule below.
            dsCompany  = (Erp.BO.CompanyDataSet)companyAdapter.GetData(Session.CompanyID);
            // Needs XBSyst to hold at least one row with a non-null boolean in
            // OpeningJournalSeqOne, or the row index or the cast throws.
            OpeningJournalSeqOne = (bool) dsCompany.Tables["XBSyst"].Rows[0]["OpeningJournalSeqOne"];
           
            // Hookup ProcData events
            adapter.ProcData.RenumberJournalsParam.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.RenumberJournalsParam_ColumnChanging);
            adapter.ProcData.RenumberJournalsParam.ColumnChanged += new DataColumnChangeEventHandler(RenumberJournalsParam_ColumnChanged);
                   GetNewParameters(); // calls adapter.GetNewParameters(); required
       
            // Row rules are added last, once OpeningJournalSeqOne, which
            // isDisableOpenBalanceJournals reads, has been set.
            setupRowRules();
        }
                   
       public override void Dispose(bool disposing)
        {
            //unhook events
            adapter.ProcData.RenumberJournalsParam.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.RenumberJournalsParam_ColumnChanging);
            // Removing a new delegate instance still detaches the handler, because delegates are
            // equal when they have the same target and method.
            adapter.ProcData.RenumberJournalsParam.ColumnChanged -= new DataColumnChangeEventHandler(RenumberJournalsParam_ColumnChanged);
                               base.Dispose(disposing);
        }
       
        private void RenumberJournalsParam_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Ends the row's edit after every column change, so each accepted value is committed
            // at once.
            e.Row.EndEdit();
        }

        public DataSet FiscalYrSearcListSearch
        {
            get
            {
                return FiscalYrSearchAdapter.FiscalYrSearchList;
            }
        }

        public void InvokeBrowse(SearchOptions opts)
        {
            FiscalYrSearchAdapter.InvokeSearch(opts);
        }
        
        /// <summary>
        /// Runs before a value is stored. Throwing UIException rejects the proposed value, so the
        /// column keeps its old one. Columns not listed pass through unchecked.
        /// </summary>
        private void RenumberJournalsParam_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
        	switch(e.Column.ColumnName)
        	{
        		case "Book":
        		{
        		    // The row is flagged before the adapter check, so it can stay marked "U" even
        		    // when the value is then rejected.
        		    setRowMod(e.Row);
		            if (!adapter.ChangeBookID(Convert.ToString(e.ProposedValue)))
			           throw new UIException();
        		    break;
        		}
        		case "FiscalYear":
        		{
        		    setRowMod(e.Row);
		            if (!adapter.ChangeYear(Convert.ToInt32(e.ProposedValue)))
			           throw new UIException();
        		    break;
        		}		 
        		case "YearSuffix":
        		{
        		   setRowMod(e.Row);
		           if (!adapter.ChangeYearSuffix(Convert.ToString(e.ProposedValue)))
			          throw new UIException();
        		    break;
        		}      		                                         		
        		case "StartingFiscalPeriod":
        		{
        		    setRowMod(e.Row);
		            if (!adapter.ChangeStartingFiscalPeriod(Convert.ToInt32(e.ProposedValue)))
			           throw new UIException();
        		    break;
        		}        		     		
        	}                	        	        
        }
        
        private void setupRowRules()
        {
            // While no agent schedule is chosen (AgentSchedNum 0), the RecurringTask control is
            // disabled.
            RowRule ruleClearDate = new RowRule("AgentSchedNum", RuleCondition.Equal, 0);
            ruleClearDate.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(ruleClearDate);
            
            // Once a task number is set, the schedule can no longer be changed.
            RowRule ruleTaskEntered = new RowRule("AgentTaskNum", RuleCondition.NotEqual, 0);
            ruleTaskEntered.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(ruleTaskEntered);    
            
            RowRule ruleDisableOpeningBalanceJournals = new RowRule(null, new RowRuleConditionDelegate(isDisableOpenBalanceJournals), null);
            ruleDisableOpeningBalanceJournals.AddAction(RuleAction.AddControlSettings(this, "ReportParam.OpeningBalanceJournals", SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(ruleDisableOpeningBalanceJournals);
        }
        
        private bool isDisableOpenBalanceJournals(object arg1, object arg2)
        {
		    // With no row, the result is false. Otherwise, with OpeningJournalSeqOne false,
		    // StartingFiscalPeriod 3 gives true and disables OpeningBalanceJournals, while period
		    // 1 gives false. When the flag is true, the result is always false.
		    return (this.ReportParmsView.HasRow == true ? !OpeningJournalSeqOne && (int)this.ReportParmsView.dataView[this.ReportParmsView.Row]["StartingFiscalPeriod"] > 1 : false);
        }
        
        protected override void OnButtonClick(string EpiBinding)
        {
        	// Only the Submit button is handled; clicks on other bindings do nothing here.
        	if (EpiBinding == "ReportParam.Submit"){
        		RunDirect("Submit");
        	}
        }
        
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect() 
        {}

        // required.. used by TransactionViewer through DataModelController
        // not user visible
        public void RunDirect()
        {
            preSubmit();
            adapter.RunDirect();
        }

        public bool ValidateParam()
        {
             return adapter.ValidateParam();  
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // The adapter's SubmitToAgent runs only when preSubmit returns true.
            if (preSubmit())
                adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        private bool preSubmit()
        {
                return true;
        } 

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }
        
        protected override void adapterClearDataSets()
        {
            try
            {
               // A failure while clearing is shown to the user in a message box instead of being
               // thrown on to the caller.
               adapter.clearData();
            }
            catch(Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }
        
        protected override bool adapterGetNewParameters()
        {
            bool isOK = adapter.GetNewParameters();
            // The view is told its current row was initialized, after the adapter has filled in
            // the new parameters.
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
            return isOK;
       }
        
        protected override void adapterGetParamTaskDef() 
        {
           adapter.GetParamTaskDef();
        }

        protected override void adapterSaveProcessTask() 
        {
           adapter.SaveProcessTask();
        }

        private void setRowMod(System.Data.DataRow dr)
        {
            // A value of "A" (added) or "U" is left alone, so an added row stays added. Any other
            // value, such as an empty one, becomes "U".
            if(dr["RowMod"].ToString() != "A" && dr["RowMod"].ToString() != "U")
            {
                dr["RowMod"] = "U";
            }
        }
   }
}
