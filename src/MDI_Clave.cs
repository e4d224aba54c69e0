/*
 * Changes the signed-in user's password. The screen checks the three boxes locally, then sends the
 * user name from the given Acceso, the current password and the new password to the service's
 * Transaccion call under SEGURI_CAMBIAR_CLAVE. The Acceso and the service object are only read.
 * Any exception from the call is shown as a warning, and the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utilidad_Vo;

namespace MDI_SEGUROS
{
    /// <summary>
    /// Changes the signed-in user's password through the service.
    /// </summary>
    public class MDI_Clave : Form
    {
        private readonly Acceso _acceso;
        /// <summary>
        /// The service object supplied by the caller, used for the single call in btnAceptar_Click.
        /// </summary>
        private readonly VELRIVO.Service _sesionWeb;
        private Label lblActual;
        private Label lblNueva;
        private Label lblConfirmar;
        private TextBox txtActual;
        private TextBox txtNueva;
        private TextBox txtConfirmar;
        private Button btnAceptar;
        private Button btnCancelar;

        public MDI_Clave(Acceso acceso, VELRIVO.Service sesionWeb)
        {
            InitializeComponent();
            _acceso = acceso;
            _sesionWeb = sesionWeb;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty check runs before the match check, so three blank boxes report missing
                // input instead of passing the equality test ("" == "").
                if (txtActual.Text == "" || txtNueva.Text == "" || txtConfirmar.Text == "")
                {
                    MessageBox.Show("Ingrese la clave actual, la nueva y su confirmación", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The comparison is ordinal and case-sensitive: "Abc" and "abc" do not match.
                if (txtNueva.Text != txtConfirmar.Text)
                {
                    MessageBox.Show("La nueva clave y su confirmación no coinciden", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The returned DataSet is ignored, and success is assumed whenever no exception is
                // thrown. The array order is user, current password, new password.
                _sesionWeb.Transaccion("SEGURI_CAMBIAR_CLAVE", new object[] { _acceso.Usuario, txtActual.Text, txtNueva.Text });
                MessageBox.Show("La clave fue cambiada", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // Leaving the form open keeps the typed values, so the user can correct them and
                // retry.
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
            lblActual = new Label();
            lblNueva = new Label();
            lblConfirmar = new Label();
            txtActual = new TextBox();
            txtNueva = new TextBox();
            txtConfirmar = new TextBox();
            btnAceptar = new Button();
            btnCancelar = new Button();
            SuspendLayout();
            // 
            // labels
            // 
            lblActual.Location = new Point(15, 20);
            lblActual.Size = new Size(120, 20);
            lblActual.Text = "Clave actual:";
            lblNueva.Location = new Point(15, 52);
            lblNueva.Size = new Size(120, 20);
            lblNueva.Text = "Nueva clave:";
            lblConfirmar.Location = new Point(15, 84);
            lblConfirmar.Size = new Size(120, 20);
            lblConfirmar.Text = "Confirmar clave:";
            // 
            // txtActual
            // 
            txtActual.Location = new Point(140, 17);
            txtActual.Name = "txtActual";
            txtActual.PasswordChar = '*';
            txtActual.Size = new Size(160, 20);
            // 
            // txtNueva
            // 
            txtNueva.Location = new Point(140, 49);
            txtNueva.Name = "txtNueva";
            txtNueva.PasswordChar = '*';
            txtNueva.Size = new Size(160, 20);
            // 
            // txtConfirmar
            // 
            txtConfirmar.Location = new Point(140, 81);
            txtConfirmar.Name = "txtConfirmar";
            txtConfirmar.PasswordChar = '*';
            txtConfirmar.Size = new Size(160, 20);
            // 
            // btnAceptar
            // 
            btnAceptar.Location = new Point(140, 118);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new Size(75, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += btnAceptar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new Point(225, 118);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 25);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // MDI_Clave
            // 
            ClientSize = new Size(320, 160);
            Controls.AddRange(new Control[] { lblActual, lblNueva, lblConfirmar, txtActual, txtNueva, txtConfirmar, btnAceptar, btnCancelar });
            Name = "MDI_Clave";
            Text = "Cambio de Clave";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
