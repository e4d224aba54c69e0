/*
 * Shows a DataTable in a read-only grid with single full-row selection. When opening is allowed, a
 * double-click or the Abrir button raises AbrirRegistro with the selected DataRow. An exception
 * thrown by the subscriber is caught and shown as a warning box.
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
    /// Read-only list of policies or drafts; when opening is allowed it hands back the chosen row.
    /// </summary>
    public class FrmListaPolizas : frm_Base
    {
        private DataGridView dgv_polizas;
        private Button bton_abrir;

        public event Action<DataRow> AbrirRegistro;

        public FrmListaPolizas(DataTable datos, bool permiteAbrir)
        {
            InitializeComponent();
            Datos = datos;
            dgv_polizas.DataSource = datos;
            bton_abrir.Visible = permiteAbrir;
            // With this hook left off and the button hidden, a read-only list gives the user no
            // way to reach Abrir.
            if (permiteAbrir) dgv_polizas.CellDoubleClick += dgv_polizas_CellDoubleClick;
            mensaje(datos.Rows.Count == 0 ? "No hay registros." : $"{datos.Rows.Count} registro(s).");
        }

        public DataTable Datos { get; }

        public void Abrir()
        {
            // With a DataTable as DataSource, each grid row's DataBoundItem is a DataRowView; when
            // no row is current, the chain yields null.
            var fila = (dgv_polizas.CurrentRow?.DataBoundItem as DataRowView)?.Row;
            if (fila == null)
            {
                mensaje("Seleccione un registro.");
                return;
            }
            try
            {
                AbrirRegistro?.Invoke(fila);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bton_abrir_Click(object sender, EventArgs e)
        {
            Abrir();
        }

        private void dgv_polizas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not open anything.
            if (e.RowIndex >= 0) Abrir();
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            dgv_polizas = new DataGridView();
            bton_abrir = new Button();
            ((System.ComponentModel.ISupportInitialize)dgv_polizas).BeginInit();
            SuspendLayout();
            // 
            // dgv_polizas
            // 
            dgv_polizas.AllowUserToAddRows = false;
            dgv_polizas.AllowUserToDeleteRows = false;
            dgv_polizas.Dock = DockStyle.Fill;
            dgv_polizas.MultiSelect = false;
            dgv_polizas.Name = "dgv_polizas";
            dgv_polizas.ReadOnly = true;
            dgv_polizas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // bton_abrir
            // 
            bton_abrir.Name = "bton_abrir";
            bton_abrir.Text = "Abrir";
            bton_abrir.Click += bton_abrir_Click;
            pnl_botones.Controls.Add(bton_abrir);
            // 
            // FrmListaPolizas
            // 
            ClientSize = new System.Drawing.Size(800, 420);
            Controls.Add(dgv_polizas);
            Controls.SetChildIndex(dgv_polizas, 0);
            Name = "FrmListaPolizas";
            ((System.ComponentModel.ISupportInitialize)dgv_polizas).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
