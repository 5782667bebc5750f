/*
 * Builds a details list view whose top pane holds a three-item list and whose bottom pane shows a
 * label naming the chosen item. Two buttons go into the action strip: one opens the about screen
 * with the shared status and two components, the other moves the strip on to the next side.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrirex.Applications.Shell.Services;
using Garrirex.Applications.Shell.WinForms.Components;
using Garrirex.Applications.Shell.WinForms.ListViews;
using Garrirex.Applications.Shell.WinForms.Services;

namespace Garrirex.Applications.Shell.WinForms.Example
{
    /// <summary>
    /// A list with its details below it, and action buttons that open the about screen and move
    /// the action strip.
    /// </summary>
    public class MainForm : Form
    {
        private readonly ExampleStatus status = new ExampleStatus();
        private readonly DetailsListViewControl listView = new DetailsListViewControl();

        public MainForm()
        {
            this.Text = "Shell Example";
            this.ClientSize = new Size(800, 500);

            ListBox list = new ListBox() { Dock = DockStyle.Fill };
            list.Items.AddRange(new Object[] { "First item", "Second item", "Third item" });
            Label details = new Label() { Dock = DockStyle.Fill, Text = "Choose an item to see its details." };
            // Rewrites the label from the chosen item's text in lower case, e.g. "Second item"
            // gives "Details of the second item".
            list.SelectedIndexChanged += delegate { details.Text = "Details of the " + list.SelectedItem.ToString().ToLower(); };
            this.listView.ListContainer.Controls.Add(list);
            // The details pane is itself a list view container, so the label goes into its own
            // ListContainer.
            this.listView.DetailsContainer.ListContainer.Controls.Add(details);

            this.AddAction("About", delegate
            {
                new AboutScreen().Show(this.status, new IComponentProvider[] { new ApplicationComponent(), new DatabaseComponent() });
            });
            this.AddAction("Move actions", delegate
            {
                // Steps the alignment through the values 0 to 3 and wraps around, so 3 plus one
                // becomes 0.
                this.listView.ActionsAlign = (ActionsAlign)(((Int32)this.listView.ActionsAlign + 1) % 4);
            });
            this.Controls.Add(this.listView);
        }

        private void AddAction(String text, EventHandler click)
        {
            Button button = new Button() { Text = text, Size = new Size(130, 26), Margin = new Padding(3, 1, 3, 1) };
            button.Click += click;
            this.listView.ActionContainer.Controls.Add(button);
        }
    }
}
