/*
 * Drives a server-side journal renumbering procedure from a client form by keeping one parameter
 * dataset and passing it to a proxy for each operation. BOConnect builds the proxy from the
 * launching object's session, and it must succeed before any other business-object method runs.
 * GetNewParameters or GetParamsFromAgent fill the dataset; the Change methods and ValidateParam
 * send it to the server along with each edited value; RunDirect, SubmitToAgent and SaveProcessTask
 * hand it off for execution or storage. The loading and running methods rethrow failures, while
 * the Change methods and ValidateParam show the error in a dialog and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Epicor.ServiceModel.Channels;
using Ice.Lib;
using Ice.Lib.Framework;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace Erp.Adapters
{
    public class RenumberJournalsProcAdapter
    {
        /// <summary>
        /// Stays null until BOConnect succeeds, so calling any other business-object method before
        /// connecting fails with a null reference.
        /// </summary>
        private Erp.Proxy.Proc.RenumberJournalsImpl procBO;
        /// <summary>
        /// Created once in the constructor and never reassigned, only cleared and merged into, so a
        /// reference taken from ProcData stays valid for the adapter's lifetime.
        /// </summary>
        private Erp.Proc.RenumberJournalsDataSet procData;
        private Object sender;
        /// <summary>
        /// Set only after the proxy exists, so BOConnect creates at most one proxy per adapter.
        /// </summary>
        private bool isConnected;

        public RenumberJournalsProcAdapter(Object Sender)
        {
            procData = new Erp.Proc.RenumberJournalsDataSet();
            sender = Sender;
            isConnected = false;
        }

        /// <summary>
        /// Wrapper Function to access this.procData.
        /// </summary>
        public Erp.Proc.RenumberJournalsDataSet ProcData
        {
            get
            {
                return this.procData;
            }
        }

        /// <summary>
        /// Wrapper Function to access this.sender
        /// </summary>
        public Object Sender
        {
            get
            {
                return this.sender;
            }
        }
        public void clearData()
        {
            this.procData.Clear();
        }

        #region Business Object Methods
        /// <summary>
        /// Use this routine to connect the GUI front-end to the matching Business Object.
        /// sender is the instance of the class that has the Session Object defined on it.
        /// The result of the Function is a Boolean, true if the application connected properly.
        /// </summary>
        public bool BOConnect()
        {
            // Repeat calls return at once without building a second proxy.
            if (isConnected)
            {
                return true;
            }

            // The method either returns true or throws, because the catch below rethrows after
            // setting result.
            bool result = true;

            try
            {
                // The sender must implement ILaunch and expose a non-null Session; a null sender
                // or missing session ends in an ApplicationException instead.
                if (this.sender != null
                    && this.sender.GetType().GetInterface("ILaunch") != null
                    && (((Ice.Lib.Framework.ILaunch)this.sender).Session != null))
                {
                    Ice.Core.Session ses = (Ice.Core.Session)(((Ice.Lib.Framework.ILaunch)this.sender).Session);
                    this.procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.RenumberJournalsImpl>(ses, ImplBase<Erp.Contracts.RenumberJournalsSvcContract>.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(Ice.Lib.Framework.EpiString.GetString("invalidSender"));
                }
                // Reached only when CreateImpl returns, so a failed connection leaves the flag
                // false and a later call tries again.
                isConnected = true;
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Function to Get a new dataset initialized with procedure input parameters for Direct Run or Schedule
        /// </summary>
        public bool GetNewParameters()
        {
            Erp.Proc.RenumberJournalsDataSet tmpProcData;
            bool result = true;

            try
            {
                // Cleared before the server call, so if that call throws the dataset is left empty
                // rather than holding old parameters.
                this.procData.Clear();
                tmpProcData = this.procBO.GetNewParameters();

                // With preserveChanges false, incoming values overwrite local ones, and
                // MissingSchemaAction.Ignore drops any table or column the local dataset does not
                // define.
                this.procData.Merge(tmpProcData, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        /// <summary>
        /// Function to get Parameters for procedure to populate parameters based on an alert generated from an Agent or Export task in Processed
        /// </summary>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Erp.Proc.RenumberJournalsDataSet tmpDataSet;
            bool result = true;

            try
            {
                // Fetched before anything is cleared, so a failing server call leaves the current
                // parameters intact.
                tmpDataSet = this.procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Clears only when parameter rows exist; an already empty dataset is merged into
                // directly.
                if (this.procData.RenumberJournalsParam.Count > 0)
                {
                    this.procData.Clear();
                }
                this.procData.Merge(tmpDataSet, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                result = false;
                throw;
            }

            return result;
        }

        /// <summary>
        /// Function to get the list of tokens that can be assigned to a DateTime or String parameter
        /// </summary>
        public String GetTokenList(String tokenDataType)
        {
            String tokenList = "";

            try
            {
                // The server's result is returned as is; the empty default is never returned on
                // failure, since the catch rethrows.
                tokenList = this.procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }

            return tokenList;
        }

        /// <summary>
        /// Function to run procedure directly
        /// </summary>
        public bool RunDirect()
        {
            bool result = true;

            try
            {
                // Sends the whole current dataset, so parameters must already be loaded and edited
                // through the methods above.
                this.procBO.RunDirect(this.procData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        /// <summary>
        /// Function to Submit to an agent
        /// </summary>
        public bool SubmitToAgent(String agentID, Int64 agentSchedNum, Int32 agentTaskNum)
        {
            bool result = true;

            try
            {
                // The same form name is passed to SaveProcessTask, so submitted and saved tasks
                // refer to this one form.
                this.procBO.SubmitToAgent(this.procData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.RenumberJournalsProc");
            }
            catch
            {
                result = false;
                throw;
            }

            return result;
        }
        /// <summary>
        /// Function save parameters as Process Tasks
        /// </summary>
        public bool SaveProcessTask()
        {
            bool result = true;

            try
            {
                this.procBO.SaveProcessTask("Erp.UIProc.RenumberJournalsProc", this.procData);
            }
            catch
            {
                result = false;
                throw;
            }

            return result;

        }
        /// <summary>
        /// Function to just get parameters for Task Definition
        /// </summary>
        public bool GetParamTaskDef()
        {
            bool result = true;

            try
            {
                // The dataset is passed to the server in place and nothing is merged back here.
                this.procBO.GetParamTaskDef(this.procData);
            }
            catch
            {
                result = false;
                throw;
            }

            return result;
        }

        public bool ChangeBookID(string BookID)
        {
            // Unlike the run methods, errors are shown to the user and swallowed; false tells the
            // caller the server rejected the book ID.
            bool ret = false;
            try
            {
                this.procBO.OnChangeBookID(this.procData,BookID);
                ret = true;
            }
            catch (Exception pExc)
            {
                ExceptionBox.Show(pExc);
            }
            return ret;
        }

        public bool ChangeYear(int Year)
        {
            bool ret = false;
            try
            {
                // Follows the ChangeBookID pattern: true only when the server raises no exception
                // for the new year.
                this.procBO.OnChangeYear(this.procData, Year);
                ret = true;
            }
            catch (Exception pExc)
            {
                ExceptionBox.Show(pExc);
            }
            return ret;
        }

        public bool ChangeStartingFiscalPeriod(int FiscalPeriod)
        {
            bool ret = false;
            try
            {
                // Same pattern for the starting fiscal period; a rejected value shows a dialog and
                // yields false.
                this.procBO.OnChangeStartingFiscalPeriod(this.procData, FiscalPeriod);
                ret = true;
            }
            catch (Exception pExc)
            {
                ExceptionBox.Show(pExc);
            }
            return ret;
        }

        public bool ChangeYearSuffix(string YearSuffix)
        {
            bool ret = false;
            try
            {
                // Same pattern for the year suffix, sending the current dataset with the new
                // suffix.
                this.procBO.OnChangeYearSuffix(this.procData, YearSuffix);
                ret = true;
            }
            catch(Exception pExc)
            {
                ExceptionBox.Show(pExc);
            }
            return ret;
        }

        public bool ValidateParam()
        {
            bool ret = false;
            try
            {
                // Returns true only when the server's pre-validation of the full dataset raises no
                // exception; callers can check this before RunDirect or SubmitToAgent.
                this.procBO.PreValidateParam(this.procData);
                ret = true;
            }
            catch (Exception pExc)
            {
                ExceptionBox.Show(pExc);
            }
            return ret;
        }

        #endregion

    }
}
