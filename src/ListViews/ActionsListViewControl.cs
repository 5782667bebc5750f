/*
 * Lays out a list area beside a strip of action buttons, docking the strip to whichever edge
 * ActionsAlign names while the list panel fills the rest. Setting ActionsAlign starts a layout
 * pass tagged with the property name, and OnLayout rebuilds the strip's dock, size, padding and
 * flow direction from it. WndProc then reads that flow direction back through Orientation to hide
 * the scroll bar that runs across the strip. Hosts reach the two areas through ActionContainer and
 * ListContainer, and subclasses can redirect the latter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Garrirex.Applications.Shell.Enums;
using Garrirex.Applications.Shell.Interfaces;
using Garrirex.Applications.Framework;
using Orientation = Garrirex.Applications.Shell.Enums.Orientation;

namespace Garrirex.Applications.Shell.WinForms.ListViews
{
    [Designer(typeof(ControlDesigner))]
    public class ActionsListViewControl : UserControl, IActionListViewContainer
    {
        /// <summary>
        /// The actionsAlign field starts at its zero value, which is also Left, so this attribute
        /// default and the runtime default agree.
        /// </summary>
        private const ActionsAlign DefaultActionsAlign = ActionsAlign.Left;
        private const DockStyle DefaultDock = DockStyle.Fill;
        /// <summary>
        /// Width of one column of action buttons and height of one row; OnLayout adds the current
        /// padding to these to size the strip.
        /// </summary>
        private const Int32 PreferedActionWidth = 142;
        private const Int32 PreferedActionHeight = 28;

        private ActionsAlign actionsAlign;
        /// <summary>
        /// Padding used at the last layout rebuild. It starts at zero, which neither 3 nor 6
        /// equals, so the first layout pass always builds the strip.
        /// </summary>
        private Int32 preferredPadding;

        private System.ComponentModel.IContainer components;
        protected ActionFlowLayoutPanel panelActions;
        protected Panel panelList;

        public ActionsListViewControl()
        {
            InitializeComponent();
            // Keeps the buttons in a single column or row, so extra buttons overflow the strip
            // instead of wrapping into a second one.
            this.panelActions.WrapContents = false;
            base.Dock = DefaultDock;

            //Hide
            base.TabStop = false;
        }

        [Category("Appearance")]
        [Description("Determines the alignment of the action buttons inside the control.")]
        [DefaultValue(DefaultActionsAlign)]
        public ActionsAlign ActionsAlign
        {
            get { return this.actionsAlign; }
            set
            {
                if (this.actionsAlign != value)
                {
                    this.actionsAlign = value;
                    // The affected-property tag makes OnLayout rebuild even when the padding has
                    // not changed.
                    this.PerformLayout(this, "ActionsAlign");
                }
            }
        }

        //Always DockStyle.Fill
        [Category("Layout")]
        [Description("Gets/sets which edge of the parent container a control is docked to")]
        [DefaultValue(DefaultDock)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            // Any assigned dock style is replaced with Fill, so the control always fills its
            // parent.
            set { base.Dock = DockStyle.Fill; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Layout")]
        [Description("Gets/sets the edges of the container to which a control is bound and determines how a control is resized with its parent.")]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")]
        [Description("Gets or sets the tab order of the control within its container.")]
        public int TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")]
        [Description("Gets or sets a value indicating whether the user can give the focus to this control using the TAB key.")]
        public bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            try
            {
                // A tab page parent gets a tighter 3-pixel padding, any other parent 6.
                Int32 padding = (this.Parent != null && this.Parent is TabPage) ? 3 : 6;
                // Rebuilding only on a padding change or an alignment change keeps ordinary
                // resizes from resetting the strip's size and padding.
                if (this.preferredPadding != padding || e.AffectedProperty == "ActionsAlign")
                {
                    this.preferredPadding = padding;

                    switch (this.actionsAlign)
                    {
                        case ActionsAlign.Left:
                            {
                                this.panelActions.Dock = DockStyle.Left;
                                // With padding 6 the left strip is 142 + 6 = 148 pixels wide; its
                                // right padding is 0, so the gap to the list comes only from the
                                // list panel's own padding.
                                this.panelActions.Width = PreferedActionWidth + padding;
                                this.panelList.Padding = new Padding(padding);
                                this.panelActions.Padding = new Padding(padding, padding, 0, padding);
                                this.panelActions.FlowDirection = FlowDirection.TopDown;
                                break;
                            }
                        case ActionsAlign.Top:
                            {
                                this.panelActions.Dock = DockStyle.Top;
                                // With padding 6 the top strip is 28 + 6 = 34 pixels high and its
                                // bottom padding is 0, with buttons flowing left to right.
                                this.panelActions.Height = PreferedActionHeight + padding;
                                this.panelList.Padding = new Padding(padding);
                                this.panelActions.Padding = new Padding(padding, padding, padding, 0);
                                this.panelActions.FlowDirection = FlowDirection.LeftToRight;
                                break;
                            }
                        case ActionsAlign.Right:
                            {
                                this.panelActions.Dock = DockStyle.Right;
                                this.panelActions.Width = PreferedActionWidth + padding;
                                this.panelList.Padding = new Padding(padding);
                                this.panelActions.Padding = new Padding(0, padding, padding, padding);
                                this.panelActions.FlowDirection = FlowDirection.TopDown;
                                break;
                            }
                        case ActionsAlign.Bottom:
                            {
                                this.panelActions.Dock = DockStyle.Bottom;
                                this.panelActions.FlowDirection = FlowDirection.LeftToRight;
                                this.panelActions.Height = PreferedActionHeight + padding;
                                this.panelList.Padding = new Padding(padding);
                                this.panelActions.Padding = new Padding(padding, 0, padding, padding);
                                break;
                            }
                        // An undefined enum value throws here, but the finally block still runs
                        // the base layout and the repaint.
                        default: throw new NotSupportedException();
                    }
                }
            }
            finally
            {
                // Base layout runs after the strip is configured, so docking in this same pass
                // uses the new dock, size and padding.
                base.OnLayout(e);
                this.Invalidate();
            }
        }

        protected override void WndProc(ref Message msg)
        {
            base.WndProc(ref msg);

            // The base call has already handled every message; only the rest of this method is
            // limited to messages for this control's own window.
            if (msg.HWnd != this.Handle)
            {
                return;
            }
            //The next lines disable the scrollbars when
            //the container/controls that are added are too big
            //to display.
            switch (msg.Msg)
            {
                case 0x0005: //SIZE
                case 0x0047: //POSCHANGED
                    {
                        // A vertical strip has its horizontal scroll bar disabled and hidden, a
                        // horizontal strip its vertical one, so AutoScroll can scroll only along
                        // the flow direction. Any exception from these calls is caught and
                        // ignored, leaving the bar as it was.
                        try
                        {
                            switch (this.Orientation)
                            {
                                case Orientation.Vertical:
                                    {
                                        Win32.EnableScrollBar(this.panelActions.Handle, Win32.SBType.SB_HORZ, Win32.EsFlags.ESB_DISABLE_BOTH);
                                        Win32.ShowScrollBar(this.panelActions.Handle, (int)Win32.SBType.SB_HORZ, false);
                                        break;
                                    }
                                case Orientation.Horizontal:
                                    {
                                        Win32.EnableScrollBar(this.panelActions.Handle, Win32.SBType.SB_VERT, Win32.EsFlags.ESB_DISABLE_BOTH);
                                        Win32.ShowScrollBar(this.panelActions.Handle, (int)Win32.SBType.SB_VERT, false);
                                        break;
                                    }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
            }
        }

        #region IActionListViewContainer

        [Browsable(false)]
        public Orientation Orientation
        {
            get
            {
                // Derived from the flow direction that OnLayout sets: Left and Right alignment
                // give TopDown and so Vertical, while Top and Bottom give LeftToRight and so
                // Horizontal. Any other direction counts as Horizontal.
                switch (this.panelActions.FlowDirection)
                {
                    case FlowDirection.TopDown:
                    case FlowDirection.BottomUp:
                        {
                            return Orientation.Vertical;
                        }
                    case FlowDirection.LeftToRight:
                    case FlowDirection.RightToLeft:
                    default:
                        {
                            return Orientation.Horizontal;
                        }
                }
            }
        }

        [Browsable(false)]
        public Control ActionContainer
        {
            get { return panelActions; }
        }

        [Browsable(false)]
        public virtual Control ListContainer
        {
            get { return panelList; }
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelActions is created with this control's components container, so disposing the
        /// control also disposes the strip through that container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelActions = new Garrirex.Applications.Shell.WinForms.ListViews.ActionFlowLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // panelList
            // 
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(143, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(471, 502);
            this.panelList.TabIndex = 2;
            // 
            // panelActions
            // 
            this.panelActions.AutoScroll = true;
            this.panelActions.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelActions.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelActions.Location = new System.Drawing.Point(0, 0);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(143, 502);
            this.panelActions.TabIndex = 1;
            // 
            // ListViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelActions);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Name = "ListViewControl";
            this.Size = new System.Drawing.Size(614, 502);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
