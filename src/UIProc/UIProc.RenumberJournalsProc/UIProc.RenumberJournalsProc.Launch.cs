/*
 * Initializes the launch by creating a transaction tied to this launcher, then a procedure form
 * built on that transaction.
 */
using System.Runtime.Remoting;
using Ice.Lib.Framework;
using Ice.Core;
using Ice.Lib.App;
using Erp.UI.Proc.RenumberJournalsProc;

namespace Ice.Lib.App
{
    /// <summary>
    /// Application Launch Class.
    /// </summary>
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            this.lTrans = new Transaction(this);
            // The form takes the transaction that was just created, so it must come second.
            this.lForm = new ProcedureForm(this.lTrans);
        }
    }
}
