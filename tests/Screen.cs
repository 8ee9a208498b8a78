/*
 * Screen opens the form the way the host does, on its own temporary data file unless one is given,
 * and it captures every message box text by replacing the static EpiMessageBox.Display hook.
 * Because that hook is shared by all screens, the assembly turns off parallel tests. Tests
 * interact through Find, Type, Leave and Tool, and they read the results through Param, Tasks and
 * Status; Dispose deletes the data file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.RenumberJournalsProc;
using Ice.BO;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The screen opened as the host opens it, on a data file of its own, with the texts of its message boxes.</summary>
sealed class Screen : IDisposable
{
    public readonly List<string> Messages = new List<string>();
    public readonly Session Session;
    public readonly ProcedureForm Form;
    public readonly Transaction Trans;

    public Screen(string company = "EPIC06", object options = null, string dataFile = null)
    {
        // Each new Screen points the static hook at its own list, so with nested screens later
        // messages go to the most recent one.
        EpiMessageBox.Display = text => { Messages.Add(text); return DialogResult.OK; };
        Session = new Session(company, dataFile ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
        HostLaunch launch = new HostLaunch();
        // ShowForm is cast to ProcedureForm, and Trans is read from the same launcher, so both
        // belong to this form.
        Form = (ProcedureForm)launch.ShowForm(Session, options);
        Trans = launch.Trans;
    }

    /// <summary>
    /// This is the first row of the parameter view, and it throws if Delete has removed it.
    /// </summary>
    public DataRow Param => Trans.ReportParmsView.dataView[0].Row;

    /// <summary>
    /// Each read calls ServerData.Load anew, so Tasks reflects what was written after the screen
    /// opened.
    /// </summary>
    public DataSet Server => ServerData.Load(Session);

    /// <summary>
    /// Single throws when no control, or more than one, carries the name anywhere in the form's
    /// tree.
    /// </summary>
    public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

    /// <summary>Types into the field and leaves it, as the user does.</summary>
    public void Type(string name, string text)
    {
        Find<Control>(name).Text = text;
        Leave(name);
    }

    /// <summary>
    /// Setting Text does not raise Leave, so the protected OnLeave is called through reflection;
    /// the edits only reach the row through it.
    /// </summary>
    public void Leave(string name) =>
        typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(name), new object[] { EventArgs.Empty });

    public string Status => Form.Controls.OfType<StatusStrip>().Single().Items[0].Text;

    public DataRow[] Tasks => Server.Tables["SysTask"].Select();

    /// <summary>
    /// This searches both strips, with drop-down menus flattened, and takes the first item with the
    /// key; it throws if no item matches.
    /// </summary>
    public ToolStripItem Tool(string key) => Items(Form.Controls.Find("MainMenu", true).Concat(Form.Controls.Find("Standard Tools", true))
        .Cast<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>())).First(item => item.Name == key);

    /// <summary>
    /// The walk is depth-first, and each item comes before its own drop-down children.
    /// </summary>
    static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items) =>
        items.SelectMany(item => new[] { item }.Concat(Items((item as ToolStripDropDownItem)?.DropDownItems.Cast<ToolStripItem>() ?? new ToolStripItem[0])));

    public void Dispose()
    {
        Form.Dispose();
        // File.Delete does not throw when the file is already gone, so nested screens that share a
        // file can both be disposed.
        File.Delete(Session.DataFile);
    }

    class HostLaunch : Launch
    {
        /// <summary>
        /// This exposes the protected lTrans field, cast to Transaction.
        /// </summary>
        public Transaction Trans => (Transaction)lTrans;
    }
}
