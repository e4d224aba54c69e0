/*
 * Edits the single row of a POLIZA table through data bindings and raises save events that carry
 * the whole DataSet. NuevaPoliza builds that table, either with defaults or copied from a source
 * row. Both save buttons first push pending edits into the row through AplicarCambios, then raise
 * GuardarPolizaTemporal or GuardarPolizaFinal. MostrarNumeros writes the assigned poliza and anexo
 * back and, after an emission, disables editing and both saves.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;

#endregion

namespace MdlPolizasControl
{
    /// <summary>
    /// The policy or annex being emitted: one row of table POLIZA, saved as a draft or as final.
    /// </summary>
    public class FrmPoliza : frm_Base
    {
        /// <summary>
        /// Taken once at construction and passed unchanged to every save event from this window.
        /// </summary>
        private readonly DateTime _apertura = DateTime.Now;
        private readonly DataTable _tabla;
        /// <summary>
        /// Set only by MostrarNumeros for an emission; after that, bton_guardar_Click refuses
        /// further final saves.
        /// </summary>
        private bool _emitida;

        private TableLayoutPanel tlp_datos;
        private Label lbl_ramo;
        private Label lbl_poliza;
        private Label lbl_anexo;
        private Label lbl_tipo_documento;
        private TextBox txt_cliente;
        private TextBox txt_suma_asegurada;
        private TextBox txt_prima;
        private DateTimePicker dtp_vigencia_desde;
        private DateTimePicker dtp_vigencia_hasta;
        private Button bton_temporal;
        private CheckBox chk_facturar;

        public event GuardarPolizaTemporalHandler GuardarPolizaTemporal;
        public event GuardarPolizaFinalHandler GuardarPolizaFinal;

        public FrmPoliza(DataSet datos, bool liqFlotante)
        {
            InitializeComponent();
            Datos = datos;
            LiqFlotante = liqFlotante;
            // The DataSet must hold a table named POLIZA with every column bound below, which is
            // the shape NuevaPoliza builds.
            _tabla = datos.Tables["POLIZA"];
            lbl_ramo.DataBindings.Add("Text", _tabla, "ramo");
            lbl_poliza.DataBindings.Add("Text", _tabla, "poliza");
            lbl_anexo.DataBindings.Add("Text", _tabla, "anexo");
            lbl_tipo_documento.DataBindings.Add("Text", _tabla, "tipo_documento");
            txt_cliente.DataBindings.Add("Text", _tabla, "cliente", true);
            txt_suma_asegurada.DataBindings.Add("Text", _tabla, "suma_asegurada", true);
            txt_prima.DataBindings.Add("Text", _tabla, "prima", true);
            dtp_vigencia_desde.DataBindings.Add("Value", _tabla, "vigencia_desde", true);
            dtp_vigencia_hasta.DataBindings.Add("Value", _tabla, "vigencia_hasta", true);
            bton_guardar.Enabled = true;
        }

        public DataSet Datos { get; }
        public bool LiqFlotante { get; }

        public static DataSet NuevaPoliza()
        {
            var tabla = new DataTable("POLIZA");
            tabla.Columns.Add("empresa", typeof(string));
            tabla.Columns.Add("metodo", typeof(long));
            tabla.Columns.Add("ramo", typeof(int));
            tabla.Columns.Add("poliza", typeof(int));
            tabla.Columns.Add("anexo", typeof(string));
            tabla.Columns.Add("tipo_documento", typeof(int));
            tabla.Columns.Add("cliente", typeof(string));
            tabla.Columns.Add("suma_asegurada", typeof(decimal));
            tabla.Columns.Add("prima", typeof(decimal));
            tabla.Columns.Add("vigencia_desde", typeof(DateTime));
            tabla.Columns.Add("vigencia_hasta", typeof(DateTime));
            tabla.Columns.Add("usuario", typeof(string));
            // Values follow the column order: empty strings, zero numbers and a term from today to
            // the same day one year later.
            tabla.Rows.Add("", 0L, 0, 0, "", 0, "", 0m, 0m, DateTime.Today, DateTime.Today.AddYears(1), "");
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            return ds;
        }

        public static DataSet NuevaPoliza(DataRow origen)
        {
            var ds = NuevaPoliza();
            var fila = ds.Tables["POLIZA"].Rows[0];
            // Copies only columns present in both tables whose source value is not DBNull,
            // converting each to this table's type. For example, a long poliza of 1234 becomes int
            // 1234, while a null cliente keeps the empty default. A value that cannot be converted
            // throws.
            foreach (DataColumn columna in fila.Table.Columns)
            {
                if (origen.Table.Columns.Contains(columna.ColumnName) && origen[columna.ColumnName] != DBNull.Value)
                    fila[columna] = Convert.ChangeType(origen[columna.ColumnName], columna.DataType);
            }
            return ds;
        }

        public void MostrarNumeros(int poliza, string anexo, bool emitida)
        {
            var fila = _tabla.Rows[0];
            fila["poliza"] = poliza;
            fila["anexo"] = anexo;
            ((CurrencyManager)BindingContext[_tabla]).Refresh();
            // A temporary save only updates the numbers and leaves the form editable for further
            // saves.
            if (!emitida) return;
            _emitida = true;
            tlp_datos.Enabled = false;
            bton_temporal.Enabled = false;
            bton_guardar.Enabled = false;
        }

        public override void bton_guardar_Click(object sender, EventArgs e)
        {
            // The button is disabled after emission, but this public override can still be called
            // directly, so the flag is checked as well.
            if (_emitida)
            {
                mensaje("La póliza ya fue emitida.");
                return;
            }
            try
            {
                AplicarCambios();
                GuardarPolizaFinal?.Invoke(_apertura, Datos, chk_facturar.Checked, LiqFlotante);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bton_temporal_Click(object sender, EventArgs e)
        {
            try
            {
                AplicarCambios();
                // Only liqFlotante is named, so generarfactura takes the delegate's default of
                // true whatever chk_facturar shows.
                GuardarPolizaTemporal?.Invoke(_apertura, Datos, liqFlotante: LiqFlotante);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void AplicarCambios()
        {
            // WriteValue pushes each editable control's value into the row even while the control
            // still has focus. Labels are skipped because the user cannot change them.
            // EndCurrentEdit then commits the row edit before any save event reads it.
            foreach (Control control in tlp_datos.Controls)
            {
                if (control is Label) continue;
                foreach (Binding binding in control.DataBindings) binding.WriteValue();
            }
            BindingContext[_tabla].EndCurrentEdit();
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            tlp_datos = new TableLayoutPanel();
            lbl_ramo = new Label();
            lbl_poliza = new Label();
            lbl_anexo = new Label();
            lbl_tipo_documento = new Label();
            txt_cliente = new TextBox();
            txt_suma_asegurada = new TextBox();
            txt_prima = new TextBox();
            dtp_vigencia_desde = new DateTimePicker();
            dtp_vigencia_hasta = new DateTimePicker();
            bton_temporal = new Button();
            chk_facturar = new CheckBox();
            tlp_datos.SuspendLayout();
            SuspendLayout();
            // 
            // tlp_datos
            // 
            tlp_datos.ColumnCount = 2;
            tlp_datos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tlp_datos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp_datos.Dock = DockStyle.Fill;
            tlp_datos.Name = "tlp_datos";
            tlp_datos.Padding = new Padding(8);
            tlp_datos.RowCount = 11;
            Fila(0, "Ramo:", lbl_ramo, "lbl_ramo");
            Fila(1, "Póliza:", lbl_poliza, "lbl_poliza");
            Fila(2, "Anexo:", lbl_anexo, "lbl_anexo");
            Fila(3, "Tipo de documento:", lbl_tipo_documento, "lbl_tipo_documento");
            Fila(4, "Cliente:", txt_cliente, "txt_cliente");
            Fila(5, "Suma asegurada:", txt_suma_asegurada, "txt_suma_asegurada");
            Fila(6, "Prima:", txt_prima, "txt_prima");
            Fila(7, "Vigencia desde:", dtp_vigencia_desde, "dtp_vigencia_desde");
            Fila(8, "Vigencia hasta:", dtp_vigencia_hasta, "dtp_vigencia_hasta");
            Fila(9, "", chk_facturar, "chk_facturar");
            tlp_datos.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            dtp_vigencia_desde.Format = DateTimePickerFormat.Short;
            dtp_vigencia_hasta.Format = DateTimePickerFormat.Short;
            // 
            // bton_temporal
            // 
            bton_temporal.AutoSize = true;
            bton_temporal.Name = "bton_temporal";
            bton_temporal.Text = "Guardar temporal";
            bton_temporal.Click += bton_temporal_Click;
            // 
            // chk_facturar
            // 
            chk_facturar.Checked = true;
            chk_facturar.Text = "Facturar";
            pnl_botones.Controls.Add(bton_temporal);
            // 
            // FrmPoliza
            // 
            ClientSize = new System.Drawing.Size(700, 380);
            Controls.Add(tlp_datos);
            Controls.SetChildIndex(tlp_datos, 0);
            Name = "FrmPoliza";
            tlp_datos.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Adds a caption label in column 0 and the control in column 1, with a 28-pixel row; the
        /// ten calls plus the final percent row add up to RowCount 11.
        /// </summary>
        private void Fila(int fila, string titulo, Control control, string nombre)
        {
            control.Name = nombre;
            control.Dock = DockStyle.Fill;
            if (control is Label) ((Label)control).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tlp_datos.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tlp_datos.Controls.Add(new Label { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Left }, 0, fila);
            tlp_datos.Controls.Add(control, 1, fila);
        }

        #endregion
    }
}
