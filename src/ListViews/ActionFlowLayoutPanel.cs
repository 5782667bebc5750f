/*
 * Flow layout panel that can draw a dashed outline around its client area, always in the designer
 * and at run time only when DrawFrame is set. The parent-control designer lets child controls be
 * dropped onto it at design time. It owns a components container created in InitializeComponent
 * and disposed along with the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Garrirex.Applications.Shell.WinForms.ListViews
{
    [Designer(typeof(ParentControlDesigner))]
    public class ActionFlowLayoutPanel : FlowLayoutPanel
    {
        private System.ComponentModel.IContainer components;

        public ActionFlowLayoutPanel()
        {
            this.InitializeComponent();
        }

        public ActionFlowLayoutPanel(IContainer container)
        {
            // Registering with the given container means this panel is disposed when that
            // container is.
            container.Add(this);

            this.InitializeComponent();
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        [Description("Specifies if the control has a design frame border.")]
        public bool DrawFrame { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            if (this.DesignMode || this.DrawFrame)
            {
                using (Pen pen = new Pen(SystemColors.ControlDarkDark))
                {
                    pen.DashStyle = DashStyle.Dash;

                    Rectangle rc = this.ClientRectangle;
                    // DrawRectangle covers width + 1 by height + 1 pixels, so shrinking by one
                    // keeps the right and bottom edges visible: a 148 x 502 client area gives
                    // lines from x 0 to 147 and y 0 to 501.
                    rc.Height -= 1;
                    rc.Width -= 1;
                    e.Graphics.DrawRectangle(pen, rc);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
