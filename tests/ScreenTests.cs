/*
 * These tests check the screen's state at opening, the way edits pass through the server into the
 * parameter row, how rejected values are undone, when checkboxes are enabled, and the Clear,
 * Delete and Exit actions. Each test opens its own Screen and reads both the controls and Param to
 * confirm that the two agree.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.RenumberJournalsProc;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

public class ScreenTests
{
    [Fact]
    public void OpeningShowsTextsToolsAndTheServersNewParameters()
    {
        using (Screen screen = new Screen())
        {
            Assert.Equal("Renumber Journals", screen.Form.Text);
            Assert.Equal("Book:", screen.Find<Label>("lblBook").Text);
            Assert.Equal("Parameters", screen.Find<GroupBox>("grpRenumberJournalsParam").Text);
            Assert.Equal("&File", screen.Tool("FileMenu").Text);
            Assert.True(screen.Tool("GenerateTool").Available);
            Assert.True(screen.Tool("ClearTool").Available);
            Assert.Equal("Save &Process Task", screen.Tool("ProcessTool").Text);
            // The print tools are not in the ToolStrips that Tool searches, so their visibility is
            // read from the form's private toolbars manager.
            UltraToolbarsManager toolbars = (UltraToolbarsManager)typeof(ProcedureForm).GetField("baseToolbarsManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen.Form);
            Assert.False(toolbars.Tools["PrintTool"].SharedProps.Visible);
            Assert.False(toolbars.Tools["PrintPreviewTool"].SharedProps.Visible);
            Assert.Equal("", screen.Find<Control>("glBookCombo").Text);
            Assert.Equal("2026", screen.Find<TextBox>("txtYear").Text);
            Assert.Equal("12", screen.Find<TextBox>("txtEndingPeriod").Text);
            ComboBox schedule = screen.Find<ComboBox>("cboSchedule");
            // The schedule list has four entries, and Now is selected at opening.
            Assert.Equal(4, schedule.Items.Count);
            Assert.Equal("Now", schedule.Text);
            // The status strip shows today's date in the current culture's short format.
            Assert.Contains(DateTime.Now.ToShortDateString(), screen.Form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Select(item => item.Text));
        }
    }

    [Fact]
    public void EditedFieldsGoIntoTheRowThroughTheServer()
    {
        using (Screen screen = new Screen())
        {
            screen.Type("glBookCombo", "REPORTING");
            screen.Type("txtYear", "2025");
            screen.Type("txtStartSequenceNumber", "40");
            Assert.Equal("REPORTING", screen.Param["Book"]);
            // FiscalYear and StartSequenceNumber are stored as integers, not as the typed text.
            Assert.Equal(2025, screen.Param["FiscalYear"]);
            Assert.Equal(40, screen.Param["StartSequenceNumber"]);
            // An edited row is marked "U".
            Assert.Equal("U", screen.Param["RowMod"]);
            Assert.Empty(screen.Messages);
        }
    }

    /// <summary>
    /// Each row gives the field, the rejected text, the row column behind it and a fragment of the
    /// expected message; "many" fails number parsing.
    /// </summary>
    [Theory]
    [InlineData("glBookCombo", "NOPE", "Book", "Book 'NOPE' is not defined")]
    [InlineData("txtYear", "1999", "FiscalYear", "Fiscal year 1999 is not defined")]
    [InlineData("txtYearSuffix", "X", "YearSuffix", "suffix 'X' is not defined")]
    [InlineData("txtStartingPeriod", "13", "StartingFiscalPeriod", "starting fiscal period 13 is outside")]
    [InlineData("txtStartSequenceNumber", "many", "StartSequenceNumber", "format")]
    public void ARejectedValueShowsWhyAndTheFieldShowsTheRowAgain(string field, string text, string column, string message)
    {
        using (Screen screen = new Screen())
        {
            // The value is captured before typing, and after the rejection both the row and the
            // field should show it again; for example, a fiscal year of 2026 is shown as "2026".
            object before = screen.Param[column];
            screen.Type(field, text);
            Assert.Contains(message, Assert.Single(screen.Messages));
            Assert.Equal(before, screen.Param[column]);
            Assert.Equal(before.ToString(), screen.Find<Control>(field).Text);
        }
    }

    [Fact]
    public void RecurringIsOnlyOfferedForAScheduleOtherThanNow()
    {
        using (Screen screen = new Screen())
        {
            CheckBox recurring = screen.Find<CheckBox>("chkRecurring");
            Assert.False(recurring.Enabled);
            ComboBox schedule = screen.Find<ComboBox>("cboSchedule");
            schedule.SelectedIndex = 2;
            // Type is used only to leave the combo after SelectedIndex has been set; the row
            // stores the schedule as a long, so 2L.
            screen.Type("cboSchedule", schedule.Text);
            Assert.Equal(2L, screen.Param["AgentSchedNum"]);
            Assert.True(recurring.Enabled);
            Assert.True(schedule.Enabled);
        }
    }

    /// <summary>
    /// EPIC06 offers the box from period 5, while EPIC03 offers it from period 1 but not from
    /// period 5.
    /// </summary>
    [Theory]
    [InlineData("EPIC06", "5", true)]
    [InlineData("EPIC03", "1", true)]
    [InlineData("EPIC03", "5", false)]
    public void OpeningBalanceJournalsAreOfferedUnlessTheCompanyStartsThemPastPeriodOne(string company, string startingPeriod, bool offered)
    {
        using (Screen screen = new Screen(company))
        {
            screen.Type("txtStartingPeriod", startingPeriod);
            Assert.Equal(offered, screen.Find<CheckBox>("chkOpeningBalanceJournals").Enabled);
        }
    }

    [Fact]
    public void ClearBringsFreshParametersAndDeleteRemovesTheRow()
    {
        using (Screen screen = new Screen())
        {
            screen.Type("txtStartSequenceNumber", "40");
            screen.Tool("ClearTool").PerformClick();
            // Clear replaces the row with fresh parameters, so the sequence number typed earlier,
            // 40, goes back to 1.
            Assert.Equal("1", screen.Find<TextBox>("txtStartSequenceNumber").Text);
            // OnClickDelete is not public, so it is invoked through reflection; once the row is
            // deleted the bound fields are blank.
            screen.Form.GetType().GetMethod("OnClickDelete", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen.Form, null);
            Assert.False(screen.Trans.ReportParmsView.HasRow);
            Assert.Equal("", screen.Find<TextBox>("txtYear").Text);
        }
    }

    [Fact]
    public void ExitClosesTheScreen()
    {
        using (Screen screen = new Screen())
        {
            // Exit disposes the form without asking anything, so no message is recorded.
            screen.Tool("ExitTool").PerformClick();
            Assert.True(screen.Form.IsDisposed);
            Assert.Empty(screen.Messages);
        }
    }
}
