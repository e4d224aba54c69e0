/*
 * Shows a borderless window that lists company and branch rows from a DataSet in a grid. The user
 * picks one with the Aceptar button, a double-click or Enter. Aceptar copies the active row's
 * cells into the Seguri* properties and raises Seleccionado, so the caller reads the properties
 * inside its handler. Because the window has no border, it is dragged with the left mouse button
 * through the MouseDown, MouseMove and MouseUp handlers, which share _isMouseDown and
 * _mouseOffset.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace MDI_SEGUROS
{
    public class frmEmpresa : Form
    {
        private bool _isMouseDown;
        private Point _mouseOffset;
        private Button bton_aceptar;
        private Button bton_cancelar;
        private string _contraseña = "";

        private VELRIVO.Service _sesionWeb;
        private string _usuario = "";
        private GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private UltraGrid uwgEmp;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Panel panel1;

        public frmEmpresa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before Inicializar, because the grid's band and named
        /// columns are created there.
        /// </summary>
        public frmEmpresa(DataSet dsEmpresa, string contraseña, VELRIVO.Service sesionWeb, string usuario)
        {
            InitializeComponent();

            _usuario = usuario;

            _sesionWeb = sesionWeb;

            Inicializar(dsEmpresa);
            _contraseña = contraseña;
        }

        /// <summary>
        /// The Seguri* properties keep their defaults (null, 0, false) until Aceptar succeeds on a
        /// selected row.
        /// </summary>
        public string SeguriUsuario { get; private set; }

        public string SeguriEmpresa { get; private set; }

        public string SeguriNombrecomercial { get; private set; }

        public long SeguriMetodo { get; private set; }

        public string SeguriDescripcion { get; private set; }

        public string SeguriGrupo { get; private set; }

        public bool SeguriEsLocalidad { get; private set; }

        public int SeguriMetodoMatriz { get; private set; }

        /// <summary>
        /// Aceptar raises this event with the form itself as the argument. With no subscriber the
        /// invocation throws, and Aceptar's catch shows that as a message box.
        /// </summary>
        public event EmpresasHandler Seleccionado;

        /// <summary>
        /// Appends one grid row per row of the first table. After each AddNew the new row is the
        /// last one, so its index is Count - 1; for example, the third pass sees Count 3 and fills
        /// row 2. A missing seguri_* column throws. Every row is set to NoEdit, so the grid is
        /// read-only.
        /// </summary>
        private void Inicializar(DataSet dsEmpresa)
        {
            foreach (DataRow drwEmpresa in dsEmpresa.Tables[0].Rows)
            {
                uwgEmp.DisplayLayout.Bands[0].AddNew();
                int i = uwgEmp.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["USUARIO"].Value =
                    drwEmpresa["seguri_usuario"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["EMPRESA"].Value =
                    drwEmpresa["seguri_empresa"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["EMPRESAS"].Value =
                    drwEmpresa["seguri_nombrecomercial"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["METODO"].Value =
                    drwEmpresa["seguri_metodo"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["SUCURSALES"].Value =
                    drwEmpresa["seguri_descripcion"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["GRUPO"].Value =
                    drwEmpresa["seguri_grupo"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.NoEdit;
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ES LOCALIDAD"].Value =
                    drwEmpresa["seguri_esLocalidad"].ToString();
                uwgEmp.DisplayLayout.Bands[0].Layout.Rows[i].Cells["SUCURSAL MATRIZ"].Value =
                    drwEmpresa["seguri_sucursalMatriz"].ToString();
            }
        }

        private void bton_aceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void uwgEmp_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// A row must be selected, but the values are read from ActiveRow. Because clicks select
        /// whole rows (RowSelect), these are normally the same row. The cursor is reset after the
        /// try/catch, so it returns to Default even when a conversion fails.
        /// </summary>
        private void Aceptar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (uwgEmp.Selected.Rows.Count > 0)
                {
                    SeguriUsuario = uwgEmp.ActiveRow.Cells["USUARIO"].Value.ToString();
                    SeguriEmpresa = uwgEmp.ActiveRow.Cells["EMPRESA"].Text;
                    SeguriNombrecomercial = uwgEmp.ActiveRow.Cells["EMPRESAS"].Text;
                    // Convert.ToInt32 turns a null cell into 0, and text that is not a number
                    // throws FormatException, which the catch below reports. The int result is
                    // widened into the long property.
                    SeguriMetodo = Convert.ToInt32(uwgEmp.ActiveRow.Cells["METODO"].Value);
                    SeguriDescripcion = uwgEmp.ActiveRow.Cells["SUCURSALES"].Text;
                    SeguriGrupo = uwgEmp.ActiveRow.Cells["GRUPO"].Text;
                    SeguriEsLocalidad = Convert.ToBoolean(uwgEmp.ActiveRow.Cells["ES LOCALIDAD"].Value);
                    SeguriMetodoMatriz = Convert.ToInt32(uwgEmp.ActiveRow.Cells["SUCURSAL MATRIZ"].Value);
                    Seleccionado(this);
                }
                else
                {
                    MessageBox.Show("Selecciones una EMPRESA / SUCURSAL", "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disposing the form closes it without raising Seleccionado.
        /// </summary>
        private void bton_cancelar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Enter in the grid runs the same path as the button. Aceptar already catches its own
        /// errors, so this empty catch only guards the key check.
        /// </summary>
        private void uwgEmp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    Aceptar();
            }
            catch
            {
            }
        }

        #region BASICO

        /// <summary>
        /// Stores the negative of the click point, pushed further by the frame border and caption
        /// height. For example, a click at (10,5) with a border of 4 and a caption of 23 gives an
        /// offset of (-14,-32).
        /// </summary>
        private void Empresas_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            int beginX = -e.X - SystemInformation.FrameBorderSize.Width;
            int beginY = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;
            _mouseOffset = new Point(beginX, beginY);
            _isMouseDown = true;
        }

        /// <summary>
        /// Adds the stored offset to the cursor's screen position. With the cursor at (500,300) and
        /// an offset of (-14,-32), Location becomes (486,268).
        /// </summary>
        private void Empresas_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseDown)
            {
                Point mousePos = MousePosition;
                mousePos.Offset(_mouseOffset.X, _mouseOffset.Y);
                Location = mousePos;
            }
        }

        private void Empresas_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _isMouseDown = false;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// The grid is bound to ultraDataSource4, whose eight columns carry the same names as the
        /// grid band's columns. Those names must also match the strings used in Inicializar and
        /// Aceptar. USUARIO, EMPRESA, METODO, ES LOCALIDAD and SUCURSAL MATRIZ are hidden, so only
        /// GRUPO, EMPRESAS and SUCURSALES appear, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("USUARIO");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("EMPRESA");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("EMPRESAS");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("METODO");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("SUCURSALES");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("GRUPO");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("ES LOCALIDAD");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("SUCURSAL MATRIZ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("USUARIO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EMPRESA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EMPRESAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("METODO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SUCURSALES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GRUPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ES LOCALIDAD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SUCURSAL MATRIZ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("USUARIO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EMPRESA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EMPRESAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("METODO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SUCURSALES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GRUPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("USUARIO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EMPRESA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ESPRESAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("METODO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SUCURSALES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GRUPO");
            groupBox1 = new GroupBox();
            uwgEmp = new UltraGrid();
            ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            bton_cancelar = new Button();
            bton_aceptar = new Button();
            ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            pictureBox1 = new PictureBox();
            panel1 = new Panel();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uwgEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.BackColor = SystemColors.Control;
            groupBox1.Controls.Add(uwgEmp);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox1.ForeColor = Color.Navy;
            groupBox1.Location = new Point(0, 130);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(702, 178);
            groupBox1.TabIndex = 28;
            groupBox1.TabStop = false;
            groupBox1.Text = "SELECCIONE LA EMPRESA Y SUCURSAL";
            // 
            // uwgEmp
            // 
            uwgEmp.DataSource = ultraDataSource4;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 113;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 448;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 105;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[]
            {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4,
                ultraGridColumn5,
                ultraGridColumn6,
                ultraGridColumn7,
                ultraGridColumn8
            });
            ultraGridBand1.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            uwgEmp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            uwgEmp.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            uwgEmp.Dock = DockStyle.Fill;
            uwgEmp.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            uwgEmp.Location = new Point(3, 17);
            uwgEmp.Name = "uwgEmp";
            uwgEmp.Size = new Size(696, 158);
            uwgEmp.TabIndex = 1;
            uwgEmp.DoubleClickCell += uwgEmp_DoubleClickCell;
            uwgEmp.PreviewKeyDown += uwgEmp_PreviewKeyDown;
            // 
            // ultraDataSource4
            // 
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(bool);
            ultraDataColumn8.DataType = typeof(int);
            ultraDataSource4.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn1,
                ultraDataColumn2,
                ultraDataColumn3,
                ultraDataColumn4,
                ultraDataColumn5,
                ultraDataColumn6,
                ultraDataColumn7,
                ultraDataColumn8
            });
            // 
            // ultraDataSource3
            // 
            ultraDataSource3.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn12.DataType = typeof(int);
            ultraDataSource3.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn9,
                ultraDataColumn10,
                ultraDataColumn11,
                ultraDataColumn12,
                ultraDataColumn13,
                ultraDataColumn14
            });
            // 
            // bton_cancelar
            // 
            bton_cancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bton_cancelar.BackColor = SystemColors.Control;
            bton_cancelar.DialogResult = DialogResult.Cancel;
            bton_cancelar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bton_cancelar.Location = new Point(609, 11);
            bton_cancelar.Name = "bton_cancelar";
            bton_cancelar.Size = new Size(90, 23);
            bton_cancelar.TabIndex = 31;
            bton_cancelar.Text = "Cancelar";
            bton_cancelar.UseVisualStyleBackColor = false;
            bton_cancelar.Click += bton_cancelar_Click;
            // 
            // bton_aceptar
            // 
            bton_aceptar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bton_aceptar.BackColor = SystemColors.Control;
            bton_aceptar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bton_aceptar.Location = new Point(510, 11);
            bton_aceptar.Name = "bton_aceptar";
            bton_aceptar.Size = new Size(93, 23);
            bton_aceptar.TabIndex = 30;
            bton_aceptar.Text = "Aceptar";
            bton_aceptar.UseVisualStyleBackColor = false;
            bton_aceptar.Click += bton_aceptar_Click;
            // 
            // ultraDataSource1
            // 
            ultraDataSource1.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn15
            });
            // 
            // ultraDataSource2
            // 
            ultraDataSource2.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn19.DataType = typeof(int);
            ultraDataSource2.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn16,
                ultraDataColumn17,
                ultraDataColumn18,
                ultraDataColumn19,
                ultraDataColumn20,
                ultraDataColumn21
            });
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.BackgroundImageLayout = ImageLayout.None;
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Image = Properties.Resources.logo_empresa;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(702, 130);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 32;
            pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(bton_cancelar);
            panel1.Controls.Add(bton_aceptar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 308);
            panel1.Name = "panel1";
            panel1.Size = new Size(702, 47);
            panel1.TabIndex = 33;
            // 
            // frmEmpresa
            // 
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = SystemColors.Control;
            ClientSize = new Size(702, 355);
            ControlBox = false;
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            Controls.Add(pictureBox1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEmpresa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Empresas";
            MouseDown += Empresas_MouseDown;
            MouseMove += Empresas_MouseMove;
            MouseUp += Empresas_MouseUp;
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uwgEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
