namespace Erp.UI.Proc.RenumberJournalsProc
{
    using Ice.Lib.Framework;

    public partial class MainPanel : EpiDockManagerPanel
    {
        public DetailPanel detailPanel1;
    }
}
