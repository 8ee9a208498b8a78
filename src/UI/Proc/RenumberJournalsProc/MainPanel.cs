/*
 * Builds a dock panel holding one detail panel: the constructor runs InitializeComponent to
 * configure the dock manager and the child panel.
 */
namespace Erp.UI.Proc.RenumberJournalsProc
{
    using Ice.Lib.Framework;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms; 
    
    public partial class MainPanel : EpiDockManagerPanel
    {
        private IContainer components;

        public MainPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Overrrided Dispose function
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            //Clean up any resources being used.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
 

        /// <summary>
        /// Layout stays suspended and the dock manager's settings sit between BeginInit and
        /// EndInit, so they all take effect in one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.detailPanel1 = new DetailPanel();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            this.baseDockManager.UseDefaultContextMenus = true;    
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "d1d2f98d-aa5d-4c49-9815-5552936aa7dc";
            this.detailPanel1.Location = new System.Drawing.Point(0, 0);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(506, 288);
            this.detailPanel1.TabIndex = 16;
            // MainPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.detailPanel1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(522, 295);
            this.Controls.SetChildIndex(this.detailPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
