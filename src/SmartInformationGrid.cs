/*
 * Displays SMART attribute rows in seven fixed, read-only columns bound by DataPropertyName, and
 * colours each row by the text in its Clean cell. The constructor first builds the columns through
 * InitializeComponent. It then turns off automatic column generation, hooks Grid_CellFormatting,
 * and replaces the header text with localized strings from the controls.ControlText resources.
 * OnAutoGenerateColumnsChanged keeps automatic generation off after construction, so bound data
 * cannot add or reorder columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

namespace controls {
    /// <summary>
    /// Summary description for SmartInformationGrid.
    /// </summary>
    public class SmartInformationGrid : Grid {
        /// <summary>
        /// The Name of each column is the string that Grid_CellFormatting looks up, so renaming a
        /// column's Name in the designer silently changes which cells turn green or which cell
        /// decides pass or fail.
        /// </summary>
        private DataGridViewTextBoxColumn Attribute;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Raw;
        private DataGridViewTextBoxColumn Normalized;
        private DataGridViewTextBoxColumn Threshold;
        private DataGridViewTextBoxColumn Action;
        /// <summary>
        /// Unlike the other six columns, Clean gets no Fill sizing or fill weight; its text alone
        /// decides whether a row is drawn red.
        /// </summary>
        private DataGridViewTextBoxColumn Clean;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components;

        public SmartInformationGrid() {
            // This call is required by the Windows.Forms Designer.
            try {
                // Must run first, because it creates the column objects whose HeaderText is
                // assigned below.
                InitializeComponent();

                // Disable automatic generation of custom columns. We need to do this to control the column orders according to
                // SMART attribute order.
                AutoGenerateColumns = false;

                // Hook up the event handler to manage CellFormatting event.
                CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);

                //---------------------------------------------------------------------------------------------------------------
                // Localization
                //---------------------------------------------------------------------------------------------------------------
                ResourceManager rm = new ResourceManager("controls.ControlText", typeof(SmartInformationGrid).Assembly);
                // Set header text

                Attribute.HeaderText = rm.GetString("Grid_Smart_Attribute");
                // These assignments come after ApplyResources in InitializeComponent, so they
                // replace any header text set there.
                Description.HeaderText = rm.GetString("Grid_Smart_Description");
                Raw.HeaderText = rm.GetString("Grid_Smart_Raw");
                Normalized.HeaderText = rm.GetString("Grid_Smart_Normalized");
                Threshold.HeaderText = rm.GetString("Grid_Smart_Threshold");
                Action.HeaderText = rm.GetString("Grid_Smart_Action");
                Clean.HeaderText = rm.GetString("Grid_Smart_Clean");
                //---------------------------------------------------------------------------------------------------------------
            }
            catch {
                // Releases the partly built control before rethrowing, so the caller still sees
                // the original exception.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Any attempt to switch the property on, from code or a binding, is reverted at once,
        /// which keeps the designer's column order.
        /// </summary>
        protected override void OnAutoGenerateColumnsChanged(EventArgs e) {
            // Do not allow auto-generation of custom columns.
            AutoGenerateColumns = false;
        }

        /// <summary>
        /// This runs for every cell. A row is treated as failed unless its "Clean" cell holds
        /// exactly "Pass". A null or empty value, or a different casing, colours the whole row red.
        /// Header cells, whose row or column index is -1, are left as they are.
        /// </summary>
        protected void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Row and column headers are skipped, so only data cells are recoloured.
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0)) {
                return;
            }
            // Cell formatting to color non-passed attribute.
            if (((string)Rows[e.RowIndex].Cells["Clean"].Value) != "Pass") {
                // Using red color for non-passed attribute.
                e.CellStyle.SelectionForeColor = Color.Red;
                // SelectionForeColor is set together with ForeColor so that a failed row stays red
                // while it is selected.
                e.CellStyle.ForeColor = Color.Red;
            }
            else {
                // For a row whose Clean cell holds "Pass", the Attribute, Description and Action
                // cells are green and the Raw, Normalized, Threshold and Clean cells are black.
                if ((Columns[e.ColumnIndex].Name == "Description") ||
                    (Columns[e.ColumnIndex].Name == "Attribute") ||
                    (Columns[e.ColumnIndex].Name == "Action")) {
                    // Using green color for passed "Description", "Attribute" and "Action" columns.
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else {
                    // Using default color for other columns.
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are released only when disposing is true. The finally block
            // makes sure the base class is disposed even if components.Dispose throws.
            if (disposing) {
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                }
                finally {
                    base.Dispose(disposing);
                }
            }
            else {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SmartInformationGrid));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.Attribute = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.Raw = new DataGridViewTextBoxColumn();
            this.Normalized = new DataGridViewTextBoxColumn();
            this.Threshold = new DataGridViewTextBoxColumn();
            this.Action = new DataGridViewTextBoxColumn();
            this.Clean = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Attribute
            // 
            this.Attribute.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Attribute.DataPropertyName = "Attribute";
            this.Attribute.FillWeight = 7F;
            resources.ApplyResources(this.Attribute, "Attribute");
            this.Attribute.Name = "Attribute";
            this.Attribute.ReadOnly = true;
            this.Attribute.Resizable = DataGridViewTriState.False;
            this.Attribute.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Description.DataPropertyName = "Description";
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Description.DefaultCellStyle = dataGridViewCellStyle1;
            this.Description.FillWeight = 23F;
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Resizable = DataGridViewTriState.False;
            this.Description.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Raw
            // 
            this.Raw.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Raw.DataPropertyName = "Raw";
            this.Raw.FillWeight = 15F;
            resources.ApplyResources(this.Raw, "Raw");
            this.Raw.Name = "Raw";
            this.Raw.ReadOnly = true;
            this.Raw.Resizable = DataGridViewTriState.False;
            this.Raw.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Normalized
            // 
            this.Normalized.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Normalized.DataPropertyName = "Normalized";
            this.Normalized.FillWeight = 14F;
            resources.ApplyResources(this.Normalized, "Normalized");
            this.Normalized.Name = "Normalized";
            this.Normalized.ReadOnly = true;
            this.Normalized.Resizable = DataGridViewTriState.False;
            this.Normalized.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Threshold
            // 
            this.Threshold.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Threshold.DataPropertyName = "Threshold";
            this.Threshold.FillWeight = 12F;
            resources.ApplyResources(this.Threshold, "Threshold");
            this.Threshold.Name = "Threshold";
            this.Threshold.ReadOnly = true;
            this.Threshold.Resizable = DataGridViewTriState.False;
            this.Threshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Action
            // 
            this.Action.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Action.DataPropertyName = "Action";
            this.Action.FillWeight = 29F;
            resources.ApplyResources(this.Action, "Action");
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            this.Action.Resizable = DataGridViewTriState.False;
            this.Action.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Clean
            // 
            this.Clean.DataPropertyName = "Clean";
            resources.ApplyResources(this.Clean, "Clean");
            this.Clean.Name = "Clean";
            this.Clean.ReadOnly = true;
            // 
            // $this
            // 
            dataGridViewCellStyle6.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Silver;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Columns.AddRange(new DataGridViewColumn[] {
            this.Attribute,
            this.Description,
            this.Raw,
            this.Normalized,
            this.Threshold,
            this.Action,
            this.Clean});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.White;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.RowTemplate.Height = 24;
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
