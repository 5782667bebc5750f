/*
 * Fills a fixed-size dialog when it loads. The status line comes from the status provider, and
 * each component gets one list row with its name, version, company and install state, tagged with
 * its provider. Selecting a row writes that provider's longer texts into the read-only box below.
 * The first row is selected on load, so the box is filled at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrirex.Applications.Shell.Services;

namespace Garrirex.Applications.Shell.WinForms.Forms
{
    /// <summary>
    /// Shows the caller's status and lists the components; the chosen one's details are shown
    /// below the list.
    /// </summary>
    public class AboutDialog : Form
    {
        /// <summary>
        /// Owns the image list, so disposing the form disposes the image list too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label labelStatus;
        private ListView listViewComponents;
        private ColumnHeader columnName;
        private ColumnHeader columnVersion;
        private ColumnHeader columnCompany;
        private ColumnHeader columnInstalled;
        private ImageList imageListIcons;
        private TextBox textBoxDetails;
        private Button buttonOK;

        public AboutDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// May be null, in which case no status is shown.
        /// </summary>
        public IStatusProvider Status { get; set; }

        /// <summary>
        /// May be null, in which case the list stays empty.
        /// </summary>
        public IEnumerable<IComponentProvider> Components { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.labelStatus.Text = (this.Status != null) ? this.Status.StatusText : String.Empty;
            if (this.Components != null)
            {
                foreach (IComponentProvider component in this.Components)
                {
                    Icon icon = component.Icon;
                    if (icon != null)
                    {
                        this.imageListIcons.Images.Add(icon);
                    }
                    // Icons are appended as they arrive, so the last index is this row's image,
                    // and a component without an icon gets -1 and no image. For example, icons on
                    // rows one and three give those rows indexes 0 and 1, and row two gets -1.
                    ListViewItem item = new ListViewItem(new String[] { component.Name, component.Version, component.Company, component.IsInstalled ? "Installed" : "Not installed" },
                                                         (icon != null) ? this.imageListIcons.Images.Count - 1 : -1);
                    item.Tag = component;
                    this.listViewComponents.Items.Add(item);
                }
            }
            if (this.listViewComponents.Items.Count > 0)
            {
                // Selecting raises SelectedIndexChanged, which fills the details box.
                this.listViewComponents.Items[0].Selected = true;
            }
        }

        private void listViewComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, the box keeps its previous text.
            if (this.listViewComponents.SelectedItems.Count > 0)
            {
                IComponentProvider component = (IComponentProvider)this.listViewComponents.SelectedItems[0].Tag;
                // Puts full name, description, license and address on four lines; String.Join
                // writes a null value as an empty line.
                this.textBoxDetails.Text = String.Join(Environment.NewLine, component.FullName, component.Description, component.License, component.Url);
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelStatus = new System.Windows.Forms.Label();
            this.listViewComponents = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnVersion = new System.Windows.Forms.ColumnHeader();
            this.columnCompany = new System.Windows.Forms.ColumnHeader();
            this.columnInstalled = new System.Windows.Forms.ColumnHeader();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.textBoxDetails = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(456, 20);
            this.labelStatus.TabIndex = 0;
            // 
            // listViewComponents
            // 
            this.listViewComponents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnName, this.columnVersion, this.columnCompany, this.columnInstalled });
            this.listViewComponents.FullRowSelect = true;
            this.listViewComponents.HideSelection = false;
            this.listViewComponents.Location = new System.Drawing.Point(12, 38);
            this.listViewComponents.MultiSelect = false;
            this.listViewComponents.Name = "listViewComponents";
            this.listViewComponents.Size = new System.Drawing.Size(456, 160);
            this.listViewComponents.SmallImageList = this.imageListIcons;
            this.listViewComponents.TabIndex = 1;
            this.listViewComponents.View = System.Windows.Forms.View.Details;
            this.listViewComponents.SelectedIndexChanged += new System.EventHandler(this.listViewComponents_SelectedIndexChanged);
            // 
            // columnName
            // 
            this.columnName.Text = "Name";
            this.columnName.Width = 150;
            // 
            // columnVersion
            // 
            this.columnVersion.Text = "Version";
            this.columnVersion.Width = 80;
            // 
            // columnCompany
            // 
            this.columnCompany.Text = "Company";
            this.columnCompany.Width = 120;
            // 
            // columnInstalled
            // 
            this.columnInstalled.Text = "Installed";
            this.columnInstalled.Width = 100;
            // 
            // imageListIcons
            // 
            this.imageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListIcons.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Location = new System.Drawing.Point(12, 204);
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ReadOnly = true;
            this.textBoxDetails.Size = new System.Drawing.Size(456, 110);
            this.textBoxDetails.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(393, 325);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.listViewComponents);
            this.Controls.Add(this.textBoxDetails);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }
    }
}
