// The host's part: makes the session and opens the Renumber Journals screen through Ice.Lib.App.Launch.
// RenumberJournals.exe [company [data file]] [--process <process set> <task>] [--agent <agent> <schedule> <task>]
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.App;
using Ice.UI.FormFunctions;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string[] positional = args.TakeWhile(arg => !arg.StartsWith("--")).ToArray();
        string company = positional.Length > 0 ? positional[0] : "EPIC06";
        string dataFile = positional.Length > 1 ? positional[1]
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RenumberJournals", "ServerData.xml");
        object options = null;
        int at = Array.IndexOf(args, "--process");
        if (at >= 0)
            options = new ProcessArgs { processCompany = company, processSystemCode = "Erp", processID = args[at + 1], taskNum = int.Parse(args[at + 2]) };
        at = Array.IndexOf(args, "--agent");
        if (at >= 0)
            options = new ReportArgs { agentID = args[at + 1], angetSchedNum = long.Parse(args[at + 2]), agentTaskNum = int.Parse(args[at + 3]) };
        Application.EnableVisualStyles();
        Application.Run(new Launch().ShowForm(new Session(company, dataFile), options));
    }
}
