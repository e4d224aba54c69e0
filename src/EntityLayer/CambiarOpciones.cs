/*
 * Shows the appSettings entries of the running program's configuration file in a grid, one row per
 * key, and writes the edited values back. The constructor opens the file that the AppDomain
 * reports as its configuration and fills the grid. Saving copies each row into the same
 * Configuration object, writes modified sections, and refreshes the cached appSettings section.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace EntityLayer
{
    /// <summary>
    /// Shows the program's appSettings for editing and saves them to the program's config file.
    /// </summary>
    public class CambiarOpciones : Form
    {
        private DataGridView dgvOpciones;
        private Panel panel1;
        private Button btnGuardar;
        private Button btnCancelar;
        /// <summary>
        /// Kept from construction until saving, so edits are written into the same loaded
        /// configuration the grid was filled from.
        /// </summary>
        private Configuration _configuracion;

        public CambiarOpciones()
        {
            InitializeComponent();
            var mapa = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            _configuracion = ConfigurationManager.OpenMappedExeConfiguration(mapa, ConfigurationUserLevel.None);
            foreach (KeyValueConfigurationElement opcion in _configuracion.AppSettings.Settings)
                dgvOpciones.Rows.Add(opcion.Key, opcion.Value);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow fila in dgvOpciones.Rows)
                    _configuracion.AppSettings.Settings[Convert.ToString(fila.Cells[0].Value)].Value = Convert.ToString(fila.Cells[1].Value);
                _configuracion.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, ConfigurationManager.AppSettings keeps returning the
                // values cached before the save.
                ConfigurationManager.RefreshSection("appSettings");
                MessageBox.Show("Opciones guardadas", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open on failure, so the edits in the grid are kept for another
                // try.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            dgvOpciones = new DataGridView();
            panel1 = new Panel();
            btnGuardar = new Button();
            btnCancelar = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvOpciones).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgvOpciones
            // 
            dgvOpciones.AllowUserToAddRows = false;
            dgvOpciones.AllowUserToDeleteRows = false;
            dgvOpciones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvOpciones.Columns.Add("Clave", "Opción");
            dgvOpciones.Columns.Add("Valor", "Valor");
            dgvOpciones.Columns[0].ReadOnly = true;
            dgvOpciones.Dock = DockStyle.Fill;
            dgvOpciones.Name = "dgvOpciones";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnGuardar);
            panel1.Controls.Add(btnCancelar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Size = new Size(560, 40);
            // 
            // btnGuardar
            // 
            btnGuardar.Location = new Point(370, 8);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(85, 25);
            btnGuardar.Text = "Guardar";
            btnGuardar.Click += btnGuardar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new Point(465, 8);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(85, 25);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // CambiarOpciones
            // 
            ClientSize = new Size(560, 300);
            Controls.Add(dgvOpciones);
            Controls.Add(panel1);
            Name = "CambiarOpciones";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Opciones del Sistema";
            ((System.ComponentModel.ISupportInitialize)dgvOpciones).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
