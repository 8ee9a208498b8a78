/*
 * These tests drive the screen as a user would: they type into fields through Screen, click its
 * tool items and then read the SysTask rows and parameter XML kept in the session's data file,
 * along with the message box texts. Generate and RunDirect should leave a finished task, while
 * rejected parameters should leave none. The tests for saved and scheduled submissions open a
 * second Screen on the first one's data file, with the same ReportArgs or ProcessArgs the host
 * builds from --agent or --process, to check that the stored parameters come back.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Common;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Xunit;

public class ProcessTests
{
    [Fact]
    public void GenerateRunsValidParametersNowAndCloses()
    {
        using (Screen screen = new Screen())
        {
            // Type also leaves the field, so the book reaches the parameter row before Generate
            // reads it.
            screen.Type("glBookCombo", "MAIN");
            // With the schedule left at Now, Generate runs at once, so the task is already
            // Complete and the form has closed.
            screen.Tool("GenerateTool").PerformClick();
            Assert.True(screen.Form.IsDisposed);
            DataRow task = Assert.Single(screen.Tasks);
            Assert.Equal("Complete", task["Status"]);
            Assert.Contains("<Book>MAIN</Book>", (string)task["Parameters"]);
        }
    }

    [Fact]
    public void SubmitWithoutABookShowsTheServersMessageAndStaysOpen()
    {
        using (Screen screen = new Screen())
        {
            // No book is typed, so the server's rejection shows as the only message and the form
            // stays open with its status text unchanged.
            screen.Tool("SubmitTool").PerformClick();
            Assert.Equal("A book is required.", Assert.Single(screen.Messages));
            Assert.False(screen.Form.IsDisposed);
            Assert.Equal("Submit Process", screen.Status);
            Assert.Empty(screen.Tasks);
        }
    }

    [Fact]
    public void AScheduledSubmissionOpensAgainFromTheAgent()
    {
        using (Screen first = new Screen())
        {
            first.Type("glBookCombo", "REPORTING");
            // Setting SelectedIndex alone changes nothing in the row, so each control is then left
            // explicitly; ScreenTests shows that index 2 puts AgentSchedNum 2 into the row.
            first.Find<ComboBox>("cboSchedule").SelectedIndex = 2;
            first.Leave("cboSchedule");
            // The recurring box is only enabled once a schedule other than Now has been left, so
            // this has to come after cboSchedule.
            first.Find<CheckBox>("chkRecurring").Checked = true;
            first.Leave("chkRecurring");
            first.Tool("GenerateTool").PerformClick();
            DataRow task = Assert.Single(first.Tasks);
            Assert.Equal("Scheduled", task["Status"]);
            Assert.Equal(true, task["RecurringTask"]);
            // This builds the same arguments the host builds from --agent, using schedule 2 and
            // the task number the server assigned.
            ReportArgs submitted = new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 2, agentTaskNum = (int)task["TaskNum"] };
            // The second screen uses the first one's data file, so it can see the scheduled task;
            // disposing it deletes that file before the first screen tries to.
            using (Screen second = new Screen(options: submitted, dataFile: first.Session.DataFile))
            {
                Assert.Equal("REPORTING", second.Find<Control>("glBookCombo").Text);
                Assert.True(second.Find<CheckBox>("chkRecurring").Checked);
                Assert.False(second.Find<ComboBox>("cboSchedule").Enabled);
                // A separate adapter on the second screen's transaction reads the agent's
                // parameters directly, so the stored Book is checked without going through the
                // form.
                RenumberJournalsProcAdapter empty = new RenumberJournalsProcAdapter(second.Trans);
                empty.BOConnect();
                empty.GetParamsFromAgent(submitted.agentID, submitted.angetSchedNum, submitted.agentTaskNum);
                Assert.Equal("REPORTING", empty.ProcData.RenumberJournalsParam.Rows[0]["Book"]);
            }
        }
    }

    [Fact]
    public void ASavedProcessTaskOpensAgainFromItsProcessSet()
    {
        // taskNum is left unset for the first screen, which then saves a new task into the
        // MONTHEND process set.
        ProcessArgs process = new ProcessArgs { processCompany = "EPIC06", processSystemCode = "Erp", processID = "MONTHEND" };
        using (Screen first = new Screen(options: process))
        {
            first.Type("glBookCombo", "REPORTING");
            first.Tool("ProcessTool").PerformClick();
            Assert.Empty(first.Messages);
            // The test expects the first task saved into the set to get number 1.
            process.taskNum = 1;
            using (Screen second = new Screen(options: process, dataFile: first.Session.DataFile))
                Assert.Equal("REPORTING", second.Find<Control>("glBookCombo").Text);
        }
    }

    [Fact]
    public void WhatTheServerDoesNotHoldShowsItsMessage()
    {
        // A fresh data file holds no task 7, so the lookup made at opening fails.
        using (Screen screen = new Screen(options: new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 2, agentTaskNum = 7 }))
        {
            screen.Tool("ProcessTool").PerformClick();
            // The first message comes from opening, and the second from ProcessTool, because the
            // screen was opened from an agent and not from a process set; the year still shows the
            // fresh default.
            Assert.Equal(new[] { "Task 7 of schedule 2 of agent SystemTaskAgent is not found.", "The parameters name no process set: open the screen from one." }, screen.Messages);
            Assert.Equal("2026", screen.Find<Control>("txtYear").Text);
        }
    }

    [Fact]
    public void TokenListsComeFromTheServerByDataType()
    {
        // The tokens for a data type come back joined with '~'.
        using (Screen screen = new Screen())
            Assert.Equal("CurrentCompany~CurrentUser", screen.Trans.GetTokenList("String"));
    }

    [Fact]
    public void FiscalYearSearchListsTheCompanysYears()
    {
        using (Screen screen = new Screen("EPIC03"))
        {
            screen.Trans.InvokeBrowse(new SearchOptions());
            // EPIC03's search result holds one row for each fiscal year, in this order.
            Assert.Equal(new object[] { 2025, 2026 }, screen.Trans.FiscalYrSearcListSearch.Tables[0].Select().Select(row => row["FiscalYear"]));
        }
    }

    [Fact]
    public void RunDirectRecordsTheRunWithItsParameters()
    {
        using (Screen screen = new Screen())
        {
            screen.Type("glBookCombo", "MAIN");
            screen.Type("txtStartSequenceNumber", "40");
            // RunDirect skips the tool buttons, but it still records a task whose XML holds the
            // parameters typed above.
            screen.Trans.RunDirect();
            DataRow task = Assert.Single(screen.Tasks);
            Assert.Equal("Complete", task["Status"]);
            Assert.Contains("<StartSequenceNumber>40</StartSequenceNumber>", (string)task["Parameters"]);
        }
    }

    [Theory]
    [InlineData("5", "4", "The ending fiscal period is before the starting fiscal period.")]
    [InlineData("1", "13", "The ending fiscal period 13 is outside fiscal year 2026, which has 12 periods.")]
    public void ParametersTheServerRejectsAreNeitherRunNorKept(string starting, string ending, string message)
    {
        using (Screen screen = new Screen())
        {
            screen.Type("glBookCombo", "MAIN");
            screen.Type("txtStartingPeriod", starting);
            screen.Type("txtEndingPeriod", ending);
            Assert.False(screen.Trans.ValidateParam());
            // ValidateParam only reports false, while RunDirect throws with the server's text, and
            // no task is kept.
            Assert.Equal(message, Assert.Throws<BusinessObjectException>(() => screen.Trans.RunDirect()).Message);
            Assert.Empty(screen.Tasks);
        }
    }
}
