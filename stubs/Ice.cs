// Stand-in for the ERP client framework (Ice.*), the host program that loads this module, written from what this
// project's files call: launch, forms with their data binding and tools, transactions, data views with row rules,
// status text and message boxes. ../shared/DESIGN.md says what each piece must do.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.BO;
using Ice.Core;
using Ice.Lib.ExceptionManager;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Core
{
    public class Session
    {
        public Session(string companyID, string dataFile)
        {
            CompanyID = companyID;
            DataFile = dataFile;
        }

        public string CompanyID { get; }

        /// <summary>The file that holds the stand-in server's tables.</summary>
        public string DataFile { get; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib.ExceptionManager
{
    /// <summary>Thrown once the user has been shown what went wrong.</summary>
    public class UIException : Exception { }
}

namespace Ice.Lib.ExtendedProps
{
    public enum SettingStyle { Disabled }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Opens a process screen on a task of a process set.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    /// <summary>Opens a process screen on a task submitted to the task agent.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        /// <summary>Shows the text to the user; a test puts its own here, so that no modal box blocks it.</summary>
        public static Func<string, DialogResult> Display = text => MessageBox.Show(text);

        public static DialogResult Show(string text) => Display(text);
    }

    public static class EpiUIImages
    {
        /// <summary>
        /// In this stub the name is ignored and each call returns a new blank 16 by 16 bitmap,
        /// unlike the framework, which returns the named image from its image library.
        /// </summary>
        public static Image GetImage(string name) => new Bitmap(16, 16);
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>Adds the tools of a process form that the form handles but does not declare.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            AddTool(manager, "FileMenu", "ClearTool", "&Clear");
            AddTool(manager, "ActionsMenu", "ProcessTool", "Save &Process Task");
            ToolsCollection mainMenu = manager.Toolbars.Find(toolbar => toolbar.Key == "MainMenu").NonInheritedTools;
            mainMenu.Insert(mainMenu.FindIndex(tool => tool.Key == "ToolsMenu"), manager.Tools["ActionsMenu"]);
        }

        static void AddTool(UltraToolbarsManager manager, string menuKey, string key, string caption)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            manager.Tools.Add(tool);
            ((PopupMenuTool)manager.Tools[menuKey]).Tools.Add(tool);
        }
    }
}

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { DisplayFailed }
    public enum RuleCondition { Equal, NotEqual }
    public delegate bool RowRuleConditionDelegate(object value, object ruleValue);

    public interface ILaunch
    {
        Session Session { get; }
    }

    public static class EpiString
    {
        static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            ["invalidSender"] = "The sender holds no session.",
            ["EventDeregError"] = "Could not unhook the events of ",
            ["Submitting"] = "Submitting...",
            ["SubmitProcess"] = "Submit Process",
        };

        public static string GetString(string key) => texts.TryGetValue(key, out string text) ? text : key;
    }

    public static class ExceptionBox
    {
        public static void Show(Exception exception) => Ice.Lib.EpiMessageBox.Show(exception.Message);
    }

    public class Win2WebArgs { }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiNotifyArgs
    {
        /// <summary>
        /// In this stub the sender, row and notify type are all thrown away, so the object carries
        /// nothing. In the framework, EpiNotifyArgs holds these values, and a view's listeners read
        /// them.
        /// </summary>
        public EpiNotifyArgs(object sender, int row, object what) { }
    }

    /// <summary>Makes the transaction and the form of a screen, and shows the form.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Session Session { get; private set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm ShowForm(Session session, object launchOptions)
        {
            Session = session;
            InitializeLaunch();
            lForm.LaunchFormOpts = launchOptions;
            lForm.Show();
            return lForm;
        }
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize }

        readonly object sender;
        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();

        public EpiTransaction(object sender) { this.sender = sender; }

        public Session Session => ((ILaunch)sender).Session;

        public UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad() { }

        /// <summary>Where the host lets customizations in before the load; this host has none.</summary>
        protected void PreTransactionLoad(object trans) { }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool isReportParams)
        {
            view.Trans = this;
            view.dataView = new DataView(table);
            view.dataView.ListChanged += (s, e) => view.Refresh();
            Views[name] = view;
        }

        public IDisposable PushDisposableStatusText(string text, bool refresh)
        {
            StatusText restore = new StatusText(StatusPanel);
            StatusPanel.Text = text;
            if (refresh)
                StatusPanel.GetCurrentParent()?.Refresh();
            return restore;
        }

        /// <summary>Where the host tells its listeners what the transaction is doing; this host has none.</summary>
        public void SetCurrentEvent(TransactionEvent transactionEvent) { }

        protected virtual void OnButtonClick(string EpiBinding) { }

        public virtual void Dispose(bool disposing) { }

        public void Dispose() { Dispose(true); }

        class StatusText : IDisposable
        {
            readonly UltraStatusPanel panel;
            readonly string earlier;

            public StatusText(UltraStatusPanel panel)
            {
                this.panel = panel;
                earlier = panel.Text;
            }

            public void Dispose() { panel.Text = earlier; }
        }
    }

    /// <summary>The host's side of a process screen: its parameter row, and the calls that go through the
    /// transaction's adapter; what the server throws in these shows in an ExceptionBox.</summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        /// <summary>The task agent's schedules; 0 is Now.</summary>
        public DataTable Schedules => ServerData.Load(Session).Tables["SysAgentSched"];

        DataRow ParamRow => ReportParmsView.dataView[ReportParmsView.Row].Row;

        public void GetNewParameters() => Call(() => { adapterClearDataSets(); adapterGetNewParameters(); });

        public void RunDirect(string runType) =>
            Call(() => adapterSubmitToAgent((string)ParamRow["AgentID"], (long)ParamRow["AgentSchedNum"], (int)ParamRow["AgentTaskNum"]));

        public void SaveProcessTask() => Call(adapterSaveProcessTask);

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum) => Call(() =>
        {
            ParamRow["ProcessCompany"] = company;
            ParamRow["ProcessSystemCode"] = systemCode;
            ParamRow["ProcessID"] = processID;
            ParamRow["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
        });

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) =>
            Call(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));

        public string GetTokenList(string tokenDataType)
        {
            string tokens = null;
            Call(() => tokens = adapterGetTokenList(tokenDataType));
            return tokens;
        }

        public void Delete() => Call(() => ParamRow.Delete());

        void Call(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                ExceptionBox.Show(exception);
            }
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
    }

    /// <summary>The current row of a table, shown in the controls bound to it, and its row rules.</summary>
    public class EpiDataView
    {
        public DataView dataView;
        internal EpiTransaction Trans;
        readonly List<(Control Control, string Column)> bound = new List<(Control, string)>();
        readonly List<RowRule> rules = new List<RowRule>();

        /// <summary>
        /// In this stub the current row is fixed: it is 0 whenever the view has any row, and -1
        /// when it has none. In the framework, a view's Row is the position of its current row,
        /// which can move to other rows.
        /// </summary>
        public int Row => dataView != null && dataView.Count > 0 ? 0 : -1;
        public bool HasRow => Row >= 0;
        public string Column { get; set; }

        public void Notify(EpiNotifyArgs args) { Refresh(); }

        public void AddRowRule(RowRule rule) { rules.Add(rule); }

        internal IEnumerable<Control> ControlsOf(string column) => bound.Where(b => b.Column == column).Select(b => b.Control);

        internal void Bind(Control control, string column)
        {
            bound.Add((control, column));
            control.Leave += (s, e) => Store(control, column);
            if (control is ComboBox combo)
                combo.SelectionChangeCommitted += (s, e) => Store(control, column);
            (control as EpiUltraCombo)?.OnBound(Trans);
        }

        /// <summary>Shows the row in the bound controls, and enables or disables them by the rules.</summary>
        internal void Refresh()
        {
            foreach ((Control control, string column) in bound)
                Show(control, HasRow ? dataView[Row][column] : null);
            HashSet<string> holding = new HashSet<string>(rules.Where(rule => rule.Holds(this)).SelectMany(rule => rule.Actions).Select(action => action.Binding));
            foreach (RuleAction action in rules.SelectMany(rule => rule.Actions))
                action.Apply(holding.Contains(action.Binding));
        }

        /// <summary>Writes the control's value, typed, into the row; a rejected value leaves the row as it was.</summary>
        internal void StoreAll()
        {
            foreach ((Control control, string column) in bound.ToList())
                Store(control, column);
        }

        void Store(Control control, string column)
        {
            if (!HasRow)
                return;
            DataRow row = dataView[Row].Row;
            try
            {
                object value = control is CheckBox box ? box.Checked
                    : control is ComboBox combo && combo.DropDownStyle == ComboBoxStyle.DropDownList ? combo.SelectedValue
                    : control.Text;
                value = Convert.ChangeType(value, dataView.Table.Columns[column].DataType);
                if (!Equals(row[column], value))
                    row[column] = value;
            }
            catch (Exception exception)
            {
                if (!(exception is UIException))
                    ExceptionBox.Show(exception);
                Refresh();
            }
        }

        static void Show(Control control, object value)
        {
            if (control is CheckBox box)
                box.Checked = value is bool isChecked && isChecked;
            else if (control is ComboBox combo)
            {
                combo.SelectedIndex = -1;
                if (value != null)
                    combo.SelectedValue = value;
                if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
                    combo.Text = Convert.ToString(value);
            }
            else
                control.Text = Convert.ToString(value);
        }
    }

    public class RowRule
    {
        readonly string column;
        readonly RuleCondition condition;
        readonly RowRuleConditionDelegate check;
        readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(string column, RowRuleConditionDelegate check, object value)
        {
            this.column = column;
            this.check = check;
            this.value = value;
        }

        public void AddAction(RuleAction action) { Actions.Add(action); }

        internal bool Holds(EpiDataView view)
        {
            object current = view.HasRow && column != null ? view.dataView[view.Row][column] : null;
            if (check != null)
                return check(current, value);
            if (current == null)
                return false;
            // The rule's value is compared as the column's type: 0 matches a long 0.
            bool equal = Equals(current, Convert.ChangeType(value, current.GetType()));
            return condition == RuleCondition.Equal ? equal : !equal;
        }
    }

    public class RuleAction
    {
        EpiTransaction trans;
        internal string Binding;

        /// <summary>
        /// In this stub the setting style is ignored and only Disabled exists, so an action can
        /// only disable its controls while its rule holds. The framework applies whichever setting
        /// style it is given, such as read-only or highlighted.
        /// </summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style) =>
            new RuleAction { trans = trans, Binding = binding };

        /// <summary>Disables the controls bound to the binding while the rule holds.</summary>
        internal void Apply(bool holds)
        {
            string[] parts = Binding.Split('.');
            foreach (Control control in trans.Views[parts[0]].ControlsOf(parts[1]))
                control.Enabled = !holds;
        }
    }

    public interface IEpiBinding
    {
        string EpiBinding { get; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager();

        public string EpiSelectedSheet { get; set; }

        /// <summary>
        /// In this stub only the sheet name is recorded and no pane is brought forward. In the
        /// framework, ActivateSheet activates the named sheet in the panel's dock manager.
        /// </summary>
        public void ActivateSheet(string sheet) { EpiSelectedSheet = sheet; }
    }

    public class EpiLabel : Infragistics.Win.Misc.UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : TextBox, IEpiBinding, System.ComponentModel.ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, IEpiBinding, System.ComponentModel.ISupportInitialize
    {
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; } = true;

        /// <summary>A combo box shows the one column of its DisplayMember: there is nothing more to filter.</summary>
        public void SetColumnFilter(string[] columns) { }

        /// <summary>Called when the form binds the combo; a combo that lists data of its own fills its list here.</summary>
        protected internal virtual void OnBound(EpiTransaction trans) { }
    }

    /// <summary>A screen's form: loads its transaction, binds its controls to the transaction's views, and routes
    /// the clicks on its tools.</summary>
    public class EpiBaseForm : Form
    {
        readonly EpiTransaction trans;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans) { this.trans = trans; }

        public string EpiGuid { get; set; }

        public object LaunchFormOpts { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            OnFormLoad();
            trans.TransactionLoad();
            SetDisplay();
            base.OnLoad(e);
            OnFormLoaded();
        }

        protected virtual void OnFormLoad() { }

        protected virtual void OnFormLoaded() { }

        protected virtual void SetDisplay() { Bind(this); }

        void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string[] binding = (control as IEpiBinding)?.EpiBinding?.Split('.');
                if (binding?.Length == 2 && trans.Views.TryGetValue(binding[0], out EpiDataView view))
                    view.Bind(control, binding[1]);
                Bind(control);
            }
        }

        /// <summary>The form hands the host its toolbars here: the host routes their clicks. Images are not drawn.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (sender, e) => ClickTool(e.Tool.Key);
        }

        protected void setToolImage(ToolBase tool, string imageKey, bool isLarge) { }

        void ClickTool(string key)
        {
            switch (key)
            {
                case "ExitTool": Close(); break;
                case "ClearTool": OnClickClear(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "SaveTool": OnClickSave(); break;
                case "UndoTool": OnClickUndo(); break;
                case "NewTool": OnClickNew(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                default:
                    // A toolbar takes no focus: the value being typed is stored before the tool acts on the row.
                    foreach (EpiDataView view in trans.Views.Values)
                        view.StoreAll();
                    OnClickMiscTool(key);
                    break;
            }
        }

        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickMiscTool(string ToolKey) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                trans?.Dispose();
            base.Dispose(disposing);
        }
    }
}
