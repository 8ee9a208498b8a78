// Stand-in for the ERP application server and its client pieces (service proxy, data sets, adapters, the GL book
// combo), written from what this project's files call. The server is a whole host program and is not rebuilt: one
// plain in-process stand-in computes its answers from its tables, which it keeps in the data file that the session
// names; a new file starts as a copy of ServerData.xml, the seed beside this assembly.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Erp.Contracts;
using Erp.Proc;
using Epicor.ServiceModel.Channels;
using Ice.BO;
using Ice.Common;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Ice.BO
{
    /// <summary>The stand-in server's tables.</summary>
    public static class ServerData
    {
        public static DataSet Load(Session session)
        {
            if (!File.Exists(session.DataFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(session.DataFile)));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"), session.DataFile);
            }
            DataSet tables = new DataSet();
            tables.ReadXml(session.DataFile);
            return tables;
        }

        public static void Save(Session session, DataSet tables) { tables.WriteXml(session.DataFile, XmlWriteMode.WriteSchema); }

        public static IEnumerable<DataRow> CompanyRows(DataTable table, string company) =>
            table.Rows.Cast<DataRow>().Where(row => (string)row["Company"] == company);

        /// <summary>A copy of the company's rows of a table.</summary>
        public static DataTable CompanyTable(Session session, string table, string company)
        {
            DataTable all = Load(session).Tables[table], rows = all.Clone();
            foreach (DataRow row in CompanyRows(all, company))
                rows.ImportRow(row);
            return rows;
        }
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase
    {
        public Session Session { get; internal set; }
    }

    public abstract class ImplBase<TContract> : ImplBase
    {
        public static string UriPath => typeof(TContract).FullName;
    }

    public static class WCFServiceSupport
    {
        /// <summary>
        /// In this stub the uriPath argument is ignored and no connection is made: the result is an
        /// in-process object that holds only the session. The framework's CreateImpl instead builds
        /// a client proxy that calls the application server's service at that path.
        /// </summary>
        public static T CreateImpl<T>(Session session, string uriPath) where T : ImplBase, new() => new T { Session = session };
    }
}

namespace Erp.Contracts
{
    public interface RenumberJournalsSvcContract { }
}

namespace Erp.Proc
{
    public class RenumberJournalsDataSet : DataSet
    {
        public RenumberJournalsDataSet() { Tables.Add(RenumberJournalsParam); }

        public RenumberJournalsParamDataTable RenumberJournalsParam { get; } = new RenumberJournalsParamDataTable();
    }

    public class RenumberJournalsParamDataTable : DataTable
    {
        public RenumberJournalsParamDataTable() : base("RenumberJournalsParam")
        {
            Add("Book", "");
            Add("FiscalYear", 0);
            Add("YearSuffix", "");
            Add("StartingFiscalPeriod", 0);
            Add("EndingFiscalPeriod", 0);
            Add("StartSequenceNumber", 0);
            Add("OpeningBalanceJournals", false);
            Add("AgentID", "");
            Add("AgentSchedNum", 0L);
            Add("AgentTaskNum", 0);
            Add("RecurringTask", false);
            Add("ProcessCompany", "");
            Add("ProcessSystemCode", "");
            Add("ProcessID", "");
            Add("ProcessTaskNum", 0);
            Add("RowMod", "");
        }

        public int Count => Rows.Count;

        void Add(string column, object defaultValue) { Columns.Add(column, defaultValue.GetType()).DefaultValue = defaultValue; }
    }
}

namespace Erp.Proxy.Proc
{
    /// <summary>The server's RenumberJournals process. A run is recorded in SysTask with its parameters; the
    /// journals themselves are the real server's to renumber.</summary>
    public class RenumberJournalsImpl : ImplBase<RenumberJournalsSvcContract>
    {
        public RenumberJournalsDataSet GetNewParameters()
        {
            DataSet tables = ServerData.Load(Session);
            RenumberJournalsDataSet ds = new RenumberJournalsDataSet();
            DataRow param = ds.RenumberJournalsParam.NewRow();
            DataRow year = CompanyRows(tables, "FiscalYr", Session.CompanyID).OrderByDescending(row => (int)row["FiscalYear"]).FirstOrDefault();
            if (year != null)
            {
                param["FiscalYear"] = year["FiscalYear"];
                param["YearSuffix"] = year["FiscalYearSuffix"];
                param["StartingFiscalPeriod"] = 1;
                param["EndingFiscalPeriod"] = year["NumberOfPeriods"];
            }
            param["StartSequenceNumber"] = 1;
            param["AgentID"] = tables.Tables["SysAgentSched"].Rows[0]["AgentID"];
            ds.RenumberJournalsParam.Rows.Add(param);
            return ds;
        }

        // The OnChange* calls check the new value against the rest of the row; the client stores the value itself.
        public void OnChangeBookID(RenumberJournalsDataSet ds, string bookID) { CheckBook(ServerData.Load(Session), bookID); }

        public void OnChangeYear(RenumberJournalsDataSet ds, int year)
        {
            if (!CompanyRows(ServerData.Load(Session), "FiscalYr", Session.CompanyID).Any(row => (int)row["FiscalYear"] == year))
                throw new BusinessObjectException($"Fiscal year {year} is not defined for company {Session.CompanyID}.");
        }

        public void OnChangeYearSuffix(RenumberJournalsDataSet ds, string yearSuffix)
        {
            FindYear(ServerData.Load(Session), (int)Param(ds)["FiscalYear"], yearSuffix);
        }

        public void OnChangeStartingFiscalPeriod(RenumberJournalsDataSet ds, int fiscalPeriod)
        {
            DataRow param = Param(ds);
            CheckPeriod(FindYear(ServerData.Load(Session), (int)param["FiscalYear"], (string)param["YearSuffix"]), fiscalPeriod, "starting");
        }

        public void PreValidateParam(RenumberJournalsDataSet ds) { Validate(ServerData.Load(Session), Param(ds)); }

        public void RunDirect(RenumberJournalsDataSet ds) { AddTask(ds, "", 0, "Erp.UIProc.RenumberJournalsProc"); }

        /// <summary>Gives the submission the next task number and keeps it with its parameters: schedule 0 runs it now,
        /// any other keeps it as scheduled.</summary>
        public void SubmitToAgent(RenumberJournalsDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName)
        {
            AddTask(ds, agentID, agentSchedNum, programName);
        }

        public RenumberJournalsDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = CompanyRows(ServerData.Load(Session), "SysTask", Session.CompanyID).FirstOrDefault(row =>
                (string)row["AgentID"] == agentID && (long)row["AgentSchedNum"] == agentSchedNum && (int)row["TaskNum"] == agentTaskNum);
            if (task == null)
                throw new BusinessObjectException($"Task {agentTaskNum} of schedule {agentSchedNum} of agent {agentID} is not found.");
            RenumberJournalsDataSet ds = Read((string)task["Parameters"]);
            Param(ds)["AgentTaskNum"] = agentTaskNum;
            return ds;
        }

        public string GetTokenList(string tokenDataType)
        {
            DataRow[] tokens = ServerData.Load(Session).Tables["Token"].Select("DataType = '" + tokenDataType.Replace("'", "''") + "'");
            return string.Join("~", tokens.Select(row => row["Token"]));
        }

        /// <summary>Keeps the parameters as a task of the process set named in the row: under the row's task number,
        /// or under the next one, which goes into the row.</summary>
        public void SaveProcessTask(string programName, RenumberJournalsDataSet ds)
        {
            DataSet tables = ServerData.Load(Session);
            DataRow param = Param(ds);
            List<DataRow> tasks = ProcessTasks(tables, param);
            if ((int)param["ProcessTaskNum"] == 0)
                param["ProcessTaskNum"] = NextTaskNum(tasks);
            DataRow task = tasks.FirstOrDefault(row => (int)row["TaskNum"] == (int)param["ProcessTaskNum"]);
            if (task == null)
                task = tables.Tables["ProcessTask"].Rows.Add(param["ProcessCompany"], param["ProcessID"], param["ProcessTaskNum"]);
            task["Program"] = programName;
            task["Parameters"] = ds.GetXml();
            ServerData.Save(Session, tables);
        }

        /// <summary>Loads the parameters of the process task that the row's keys name; a task not yet saved keeps
        /// the row as it is.</summary>
        public void GetParamTaskDef(RenumberJournalsDataSet ds)
        {
            DataRow param = Param(ds);
            DataRow task = ProcessTasks(ServerData.Load(Session), param).FirstOrDefault(row => (int)row["TaskNum"] == (int)param["ProcessTaskNum"]);
            if (task != null)
            {
                ds.Clear();
                ds.Merge(Read((string)task["Parameters"]));
            }
        }

        static DataRow Param(RenumberJournalsDataSet ds) => ds.RenumberJournalsParam.Rows[0];

        static IEnumerable<DataRow> CompanyRows(DataSet tables, string table, string company) => ServerData.CompanyRows(tables.Tables[table], company);

        static int NextTaskNum(IEnumerable<DataRow> tasks) => tasks.Select(row => (int)row["TaskNum"]).DefaultIfEmpty().Max() + 1;

        static RenumberJournalsDataSet Read(string xml)
        {
            RenumberJournalsDataSet ds = new RenumberJournalsDataSet();
            ds.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
            return ds;
        }

        List<DataRow> ProcessTasks(DataSet tables, DataRow param)
        {
            string company = (string)param["ProcessCompany"], processID = (string)param["ProcessID"];
            if (!CompanyRows(tables, "ProcessSet", company).Any(row => (string)row["ProcessID"] == processID))
                throw new BusinessObjectException(processID == "" ? "The parameters name no process set: open the screen from one."
                    : $"Process set '{processID}' of company '{company}' is not defined.");
            return CompanyRows(tables, "ProcessTask", company).Where(row => (string)row["ProcessID"] == processID).ToList();
        }

        void AddTask(RenumberJournalsDataSet ds, string agentID, long agentSchedNum, string programName)
        {
            DataSet tables = ServerData.Load(Session);
            DataRow param = Param(ds);
            Validate(tables, param);
            DataTable tasks = tables.Tables["SysTask"];
            tasks.Rows.Add(NextTaskNum(tasks.Rows.Cast<DataRow>()), Session.CompanyID, agentID, agentSchedNum, param["RecurringTask"], programName,
                agentSchedNum == 0 ? "Complete" : "Scheduled", ds.GetXml());
            ServerData.Save(Session, tables);
        }

        void Validate(DataSet tables, DataRow param)
        {
            if ((string)param["Book"] == "")
                throw new BusinessObjectException("A book is required.");
            CheckBook(tables, (string)param["Book"]);
            DataRow year = FindYear(tables, (int)param["FiscalYear"], (string)param["YearSuffix"]);
            CheckPeriod(year, (int)param["StartingFiscalPeriod"], "starting");
            CheckPeriod(year, (int)param["EndingFiscalPeriod"], "ending");
            if ((int)param["EndingFiscalPeriod"] < (int)param["StartingFiscalPeriod"])
                throw new BusinessObjectException("The ending fiscal period is before the starting fiscal period.");
        }

        void CheckBook(DataSet tables, string bookID)
        {
            if (!CompanyRows(tables, "GLBook", Session.CompanyID).Any(row => (string)row["BookID"] == bookID))
                throw new BusinessObjectException($"Book '{bookID}' is not defined for company {Session.CompanyID}.");
        }

        DataRow FindYear(DataSet tables, int year, string yearSuffix)
        {
            DataRow found = CompanyRows(tables, "FiscalYr", Session.CompanyID).FirstOrDefault(row =>
                (int)row["FiscalYear"] == year && (string)row["FiscalYearSuffix"] == yearSuffix);
            if (found == null)
                throw new BusinessObjectException($"Fiscal year {year} with suffix '{yearSuffix}' is not defined for company {Session.CompanyID}.");
            return found;
        }

        static void CheckPeriod(DataRow year, int fiscalPeriod, string which)
        {
            if (fiscalPeriod < 1 || fiscalPeriod > (int)year["NumberOfPeriods"])
                throw new BusinessObjectException($"The {which} fiscal period {fiscalPeriod} is outside fiscal year {year["FiscalYear"]}, which has {year["NumberOfPeriods"]} periods.");
        }
    }
}

namespace Erp.BO
{
    public class CompanyDataSet : DataSet { }
}

namespace Erp.Adapters
{
    /// <summary>What the adapters share: the session of their sender, taken when they connect.</summary>
    public abstract class SessionAdapter
    {
        readonly object sender;

        protected SessionAdapter(object sender) { this.sender = sender; }

        protected Session Session { get; private set; }

        /// <summary>
        /// In this stub connecting cannot fail and reaches no server: it only copies the sender's
        /// session, so it always returns true. In the framework, BOConnect connects the adapter to
        /// its server business object.
        /// </summary>
        public bool BOConnect()
        {
            Session = ((ILaunch)sender).Session;
            return true;
        }
    }

    public class CompanyAdapter : SessionAdapter
    {
        public CompanyAdapter(object sender) : base(sender) { }

        /// <summary>The company's system settings, in its table XBSyst.</summary>
        public Erp.BO.CompanyDataSet GetData(string company)
        {
            DataTable settings = ServerData.CompanyTable(Session, "XBSyst", company);
            if (settings.Rows.Count == 0)
                throw new BusinessObjectException($"Company {company} is not defined.");
            Erp.BO.CompanyDataSet ds = new Erp.BO.CompanyDataSet();
            ds.Tables.Add(settings);
            return ds;
        }
    }

    public class FiscalYrSearchAdapter : SessionAdapter
    {
        public FiscalYrSearchAdapter(object sender) : base(sender) { }

        public DataSet FiscalYrSearchList { get; } = new DataSet();

        /// <summary>Fills FiscalYrSearchList with the company's fiscal years.</summary>
        public void InvokeSearch(SearchOptions options)
        {
            // In this stub the search options are ignored, so no where clause or paging is
            // applied: every fiscal-year row of the session's company is listed. The framework's
            // search runs with the options it is given.
            FiscalYrSearchList.Tables.Clear();
            FiscalYrSearchList.Tables.Add(ServerData.CompanyTable(Session, "FiscalYr", Session.CompanyID));
        }
    }
}

namespace Erp.UI.Controls.Combos
{
    /// <summary>Lists the GL books of the session's company.</summary>
    public class GLBookCombo : EpiUltraCombo
    {
        protected internal override void OnBound(EpiTransaction trans)
        {
            DataSource = ServerData.CompanyTable(trans.Session, "GLBook", trans.Session.CompanyID);
            DisplayMember = ValueMember = "BookID";
        }
    }
}
