/*
 * Splits the list area of the action list control into an upper list and a lower details list
 * stacked in a horizontal split container. The base constructor builds panelList first, so this
 * class's InitializeComponent can place the split container inside it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Garrirex.Applications.Shell.Enums;
using Garrirex.Applications.Shell.Interfaces;

namespace Garrirex.Applications.Shell.WinForms.ListViews
{
    public class DetailsListViewControl : ActionsListViewControl, IActionDetailsListViewContainer
    {
        public SplitContainer splitContainerList;
        private ListViewControl listViewControlDetails;

        public DetailsListViewControl()
        {
            this.InitializeComponent();
        }

        #region IActionDetailsListViewContainer

        public override Control ListContainer
        {
            // List content goes into the split container's upper panel instead of panelList
            // itself.
            get { return splitContainerList.Panel1; }
        }

        public virtual IListViewContainer DetailsContainer
        {
            get { return listViewControlDetails; }
        }

        #endregion

        private void InitializeComponent()
        {
            this.splitContainerList = new System.Windows.Forms.SplitContainer();
            this.listViewControlDetails = new Garrirex.Applications.Shell.WinForms.ListViews.ListViewControl();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerList)).BeginInit();
            this.splitContainerList.Panel2.SuspendLayout();
            this.splitContainerList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelActions
            // 
            this.panelActions.Size = new System.Drawing.Size(148, 619);
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.splitContainerList);
            this.panelList.Size = new System.Drawing.Size(1086, 619);
            // 
            // splitContainerList
            // 
            this.splitContainerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerList.Location = new System.Drawing.Point(6, 6);
            this.splitContainerList.Name = "splitContainerList";
            this.splitContainerList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerList.Panel2
            // 
            this.splitContainerList.Panel2.Controls.Add(this.listViewControlDetails);
            this.splitContainerList.Size = new System.Drawing.Size(1074, 607);
            this.splitContainerList.SplitterDistance = 500;
            this.splitContainerList.TabIndex = 1;
            // 
            // listViewControlDetails
            // 
            this.listViewControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewControlDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.listViewControlDetails.Location = new System.Drawing.Point(0, 0);
            this.listViewControlDetails.Name = "listViewControlDetails";
            this.listViewControlDetails.Size = new System.Drawing.Size(1074, 103);
            this.listViewControlDetails.TabIndex = 0;
            // 
            // DetailsListViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Name = "DetailsListViewControl";
            this.Size = new System.Drawing.Size(1234, 619);
            this.panelList.ResumeLayout(false);
            this.splitContainerList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerList)).EndInit();
            this.splitContainerList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
