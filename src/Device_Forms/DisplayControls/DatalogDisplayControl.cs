/*
 * A WinForms user control that shows one datalog reading: a header label, a main and a secondary
 * value label, a type label, and a combo box listing the display types. Its properties write
 * straight through to those child controls, so most of its visible state lives in their colours,
 * text and visibility rather than in fields. When the user picks an item in the combo box, the
 * handler feeds it back through the DisplayType setter. That setter decides which labels stay
 * visible for the chosen type, but only while ShowGraph is on. InitializeComponent has to run
 * before most properties are touched, because their setters use the child controls it creates.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calibration;
using Data;

namespace SensorDisplay
{
    [Serializable]
    // Housing Displays to contain Text and Fuel
    internal partial class DatalogDisplayControl : UserControl
    {
        #region DesignerFormComponents
        private Panel pnlDisplay;
        private Label lblDisplay;
        private GroupBox grpDisplay;
        private Label lblMainData;
        private Label lblSecondaryData;
        private Label lblTypeData;
        private ComboBox cmbDisplayTypes;
        #endregion

        bool _DisplayData = true;
        bool _Graph;
        bool _GraphTop;
        bool _ShowSecondaryData = true;
        string _Units = "";
        private DatalogDisplayTypes _displayType;
        private Collection<DatalogDisplayControl> _displays;
        private Color2.ColorSpace _colorSpace;
        private TuneSession _session;

        public event ReadingEventHandler ReadingChanged;
        public event StatusEventHandler StatusChanged;
        public event ValueEventHandler ValueChanged;
        public event ScaleEventHandler ScaleChanged;
        public event ConfigEventHandler ConfigChanged;
        public event SelectionEventHandler SelectionChanged;

        /// <summary>
        /// Stores the references passed in, builds the child controls, then fills the combo box
        /// with every enum value in declaration order. The loop must come after InitializeComponent
        /// because cmbDisplayTypes is null until then. The fields keep the references as they were
        /// at this call, so later reassignment of the caller's variables is not seen here.
        /// </summary>
        internal DatalogDisplayControl(ref Color2.ColorSpace colorSpace, ref TuneSession session, ref Collection<DatalogDisplayControl> displays)
        {
            this._colorSpace = colorSpace;
            this._session = session;
            this._displays = displays;
            this.InitializeComponent();
            foreach (DatalogDisplayTypes type in Enum.GetValues(typeof(DatalogDisplayTypes)))
            {
                this.cmbDisplayTypes.Items.Add(type);
            }
        }

        #region Display Formatting Properties

        [DefaultValue(typeof(Color), "")]
        [Category("Display")]
        [Description("Back Color")]
        public Color BarBackColor
        {
            // Only the panel's colour is reported; the setter also paints the group box so the two
            // match.
            get
            {
                // Use the color of the Panel containing the Text & Value
                return this.pnlDisplay.BackColor;
            }
            set
            {
                this.pnlDisplay.BackColor = value;
                this.grpDisplay.BackColor = value;
            }
        }

        //main text color
        [DefaultValue(typeof(Color), "")]
        [Category("Display")]
        [Description("Main Text Color")]
        public Color MainTextColor
        {
            get { return this.lblMainData.ForeColor; }
            // One colour drives both value labels, while the getter reads only the main label.
            set { this.lblMainData.ForeColor = value;
                this.lblSecondaryData.ForeColor = value;
            }
        }

        [DefaultValue(typeof(Color), "")]
        [Category("Display")]
        [Description("Main Text Color")]
        public Color HeaderTextColor
        {
            get => lblDisplay.ForeColor;
            // The header colour is also applied to the type label.
            set { lblDisplay.ForeColor = value; lblTypeData.ForeColor = value; }
        }

        [DefaultValue("")]
        [Category("Display")]
        [Description("data main txt")]
        public string MainDataText
        {
            get => lblMainData.Text;
            set { lblMainData.Text = value; }
        }

        [DefaultValue("")]
        [Category("Display")]
        [Description("data sec txt")]
        public string SecondaryDataText
        {
            get => lblSecondaryData.Text;
            set {lblSecondaryData.Text = value; }
        }

        [DefaultValue("")]
        [Category("Display")]
        [Description("data type txt")]
        public string TypeDataText
        {
            get => lblTypeData.Text;
            set { lblTypeData.Text = value; }
        }

        [DefaultValue(true)]
        [Category("Display")]
        [Description("Data Display")]
        public bool ShowDataDisplay
        {
            get => this._DisplayData;
            // Hiding the panel hides everything inside it, including the header and the combo box,
            // not just the value labels.
            set {
                this._DisplayData = value;
                this.pnlDisplay.Visible = value;                
                }
        }

        [DefaultValue(true)]
        [Category("Display")]
        [Description("Secondary Data")]
        public bool ShowSecondaryData
        {
            get => this._ShowSecondaryData;
            set
            {
                this._ShowSecondaryData = value;
                this.lblSecondaryData.Visible = value;
            }
        }

        [DefaultValue("")]
        [Category("Display")]
        [Description("sensor name")]
        public string Units
        {
            get => _Units;
            set { _Units = value; }
        }

        #region Graphical Display Properties

        [DefaultValue(false)]
        [Category("Display")]
        [Description("Show Graph")]
        public bool ShowGraph
        {
            get { return _Graph; }
            set
            {
                this._Graph = value;
                // Turning the graph off clears _GraphTop and forces the panel visible;
                // _DisplayData is left as it was, so ShowDataDisplay can still return false while
                // the panel shows. Turning it on only stores the flag and repaints.
                if (value == false)
                {
                    this._GraphTop = false;
                    this.pnlDisplay.Visible = true;
                }
                this.Refresh();
            }
        }

        [DefaultValue(typeof(DatalogDisplayTypes), "")]
        [Category("Display")]
        [Description("Type")]
        public DatalogDisplayTypes DisplayType
        {
            get { return _displayType; }
            set
            {
                // The stored type, the combo selection and the type label text are always updated;
                // the visibility switch below runs only when _Graph is true, otherwise labels keep
                // whatever visibility they had.
                _displayType = value;
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so this
                // does not loop back into the handler.
                cmbDisplayTypes.SelectedItem = value;
                cmbDisplayTypes.Refresh();
                lblTypeData.Text = value.ToString();
                lblTypeData.Refresh();
                if (_Graph)
                {
                    if (value == DatalogDisplayTypes.VirtualDash)
                    {
                        lblTypeData.Visible = true;
                        lblTypeData.Refresh();
                        lblSecondaryData.Visible = false;
                        lblMainData.Visible = false;
                    }
                    else if (value == DatalogDisplayTypes.Gauges)
                    {
                        lblTypeData.Visible = true;
                        lblTypeData.Refresh();
                        lblMainData.Refresh();
                        lblSecondaryData.Refresh();
                    }
                    else if (value == DatalogDisplayTypes.Bargraph)
                    {
                        lblMainData.Visible = false;
                        lblSecondaryData.Visible = false;
                        lblTypeData.Visible = false;
                        lblTypeData.Refresh();
                    }
                    else
                    {
                        // Any type not handled above shows all three labels again.
                        lblMainData.Visible = true;
                        lblSecondaryData.Visible = true;
                        lblTypeData.Visible = true;
                        lblTypeData.Refresh();

                    }
                    cmbDisplayTypes.Refresh();
                    this.Refresh();
                }
            }
        }
        #endregion

        #endregion

        public void ResetDisplay()
        {
            // Only the two value labels are cleared; the header and type label keep their text.
            lblMainData.Text = "";
            lblSecondaryData.Text = "";
        }

        public void RefreshDisplay()
        {
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private bool IsDisplayTypeAllowed(DatalogDisplayTypes displaytype)
        {
            // Every display type is accepted.
            return true;
        }

        private void OnCmbDisplayTypesSelectionChangeCommitted(object sender, EventArgs e)
        {
            // The type test also rejects a null selection, which the unboxing cast would otherwise
            // throw on.
            if (cmbDisplayTypes.SelectedItem is DatalogDisplayTypes)
            {
                DisplayType = (DatalogDisplayTypes)cmbDisplayTypes.SelectedItem;
            }
            this.Refresh();
        }

        /// <summary>
        /// Docking is applied from the last-added child to the first, so lblDisplay and
        /// cmbDisplayTypes take the top and bottom strips and grpDisplay, added first, fills what
        /// remains. The header copies the control's Text once, here, and lblTypeData starts hidden
        /// until the DisplayType setter shows it with the graph on.
        /// </summary>
        private void InitializeComponent()
        {
            pnlDisplay = new Panel();
            lblDisplay = new Label();
            grpDisplay = new GroupBox();
            lblMainData = new Label();
            lblSecondaryData = new Label();
            lblTypeData = new Label();
            cmbDisplayTypes = new ComboBox();
            pnlDisplay.SuspendLayout();
            grpDisplay.SuspendLayout();
            SuspendLayout();
            // 
            // PnlDisplay
            // 
            pnlDisplay.Controls.Add(grpDisplay);
            pnlDisplay.Controls.Add(lblDisplay);
            pnlDisplay.Controls.Add(cmbDisplayTypes);
            pnlDisplay.Dock = DockStyle.Fill;
            pnlDisplay.Location = new Point(0, 0);
            pnlDisplay.Name = "pnlDisplay";
            pnlDisplay.Size = new Size(433, 120);
            pnlDisplay.TabIndex = 0;

            // 
            // lblDisplay
            // 
            lblDisplay.Dock = DockStyle.Top;
            lblDisplay.Name = "lblDisplay";
            lblDisplay.Padding = new Padding(5, 5, 0, 0);
            lblDisplay.Size = new Size(433, 27);
            lblDisplay.Text = Text;
            lblDisplay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grpDisplay
            // 
            grpDisplay.Controls.Add(lblMainData);
            grpDisplay.Controls.Add(lblSecondaryData);
            grpDisplay.Controls.Add(lblTypeData);
            grpDisplay.Dock = DockStyle.Fill;
            grpDisplay.Name = "grpDisplay";
            grpDisplay.Padding = new Padding(5, 10, 5, 5);
            grpDisplay.Size = new Size(433, 120);
            grpDisplay.TabIndex = 1;
            grpDisplay.TabStop = false;
            // 
            // lblMainData
            // 
            lblMainData.Dock = DockStyle.Fill;
            lblMainData.Location = new Point(5, 23);
            lblMainData.Name = "lblMainData";
            lblMainData.Size = new Size(423, 92);
            // 
            // lblSecondaryData
            // 
            lblSecondaryData.Dock = DockStyle.Bottom;
            lblSecondaryData.Location = new Point(5, 56);
            lblSecondaryData.Name = "lblSecondaryData";
            lblSecondaryData.Size = new Size(423, 59);
            // 
            // lblTypeData
            // 
            lblTypeData.Dock = DockStyle.Bottom;
            lblTypeData.Location = new Point(5, 94);
            lblTypeData.Name = "lblTypeData";
            lblTypeData.Size = new Size(100, 21);
            lblTypeData.Visible = false;
            // 
            // cmbDisplayTypes
            // 
            cmbDisplayTypes.FormattingEnabled = true;
            cmbDisplayTypes.Dock = DockStyle.Bottom;
            cmbDisplayTypes.Location = new Point(0, 95);
            cmbDisplayTypes.Name = "cmbDisplayTypes";
            cmbDisplayTypes.Size = new Size(433, 21);
            cmbDisplayTypes.TabIndex = 2;
            cmbDisplayTypes.SelectionChangeCommitted += OnCmbDisplayTypesSelectionChangeCommitted;
            // 
            // DatalogDisplayControl
            // 
            Controls.Add(pnlDisplay);
            Size = new Size(433, 120);
            pnlDisplay.ResumeLayout(false);
            grpDisplay.ResumeLayout(false);
            ResumeLayout(true);
        }
    }
}
