/*
 * Plain user control that acts as its own list container, so content added through ListContainer
 * becomes its direct children.
 */
using System.Windows.Forms;
using Garrirex.Applications.Shell.Interfaces;

namespace Garrirex.Applications.Shell.WinForms.ListViews
{
    public class ListViewControl : UserControl, IListViewContainer
    {
        public ListViewControl()
        {
            this.InitializeComponent();
        }

        #region IListViewContainer

        public Control ListContainer
        {
            get { return this; }
        }

        #endregion
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ListViewControl
            // 
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Name = "ListViewControl";
            this.ResumeLayout(false);

        }
    }
}
