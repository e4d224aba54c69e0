using System.Drawing;
using System.Windows.Forms;

namespace MDI_SEGUROS
{
    /// <summary>
    /// Borderless, centered and kept off the taskbar; the label fills the whole form.
    /// </summary>
    public class PreCargaDeControles : Form
    {
        private Label lblCargando;

        public PreCargaDeControles()
        {
            InitializeComponent();
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            lblCargando = new Label();
            SuspendLayout();
            // 
            // lblCargando
            // 
            lblCargando.Dock = DockStyle.Fill;
            lblCargando.Font = new Font("Verdana", 12F, FontStyle.Bold);
            lblCargando.ForeColor = Color.Navy;
            lblCargando.Name = "lblCargando";
            lblCargando.Text = "Cargando el sistema, espere por favor...";
            lblCargando.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PreCargaDeControles
            // 
            BackColor = Color.White;
            ClientSize = new Size(420, 90);
            Controls.Add(lblCargando);
            FormBorderStyle = FormBorderStyle.None;
            Name = "PreCargaDeControles";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cargando";
            ResumeLayout(false);
        }

        #endregion
    }
}
