/*
 * Logs the user in and opens the main window. Clicking Ingresar checks that both boxes are filled,
 * then asks the service to validate the credentials. The returned company list goes to a modal
 * frmEmpresa picker. When a company is chosen, a new mdiManager gets this form's session, the
 * typed password and the version-skip setting, and Aplicar copies the chosen row into it. The
 * login window is then hidden and the main window shown.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace MDI_SEGUROS
{
    /// <summary>
    /// The login window: validates the user through the service, lets the user pick a
    /// company/branch and opens the main window for it.
    /// </summary>
    public class frmMenuBase : Form
    {
        private Label lblUsuario;
        private Label lblClave;
        private TextBox txtUsuario;
        private TextBox txtClave;
        private Button btnIngresar;
        private Button btnSalir;
        private Button btnOpciones;
        /// <summary>
        /// Created anew on every login attempt in btnIngresar_Click. frmEmpresa_Seleccionado passes
        /// this same instance on, so the main window keeps the session the credentials were checked
        /// against.
        /// </summary>
        private VELRIVO.Service _sesionWeb;

        public frmMenuBase()
        {
            InitializeComponent();
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            // The user name is trimmed both here and when sent, but the password is checked and
            // sent exactly as typed.
            if (txtUsuario.Text.Trim() == "")
            {
                MessageBox.Show("El usuario es requerido", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUsuario.Focus();
                return;
            }
            if (txtClave.Text == "")
            {
                MessageBox.Show("La contraseña es requerida", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtClave.Focus();
                return;
            }
            // Exceptions from validation or from the picker are shown and caught below, so the
            // default cursor is restored on success and failure alike.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _sesionWeb = new VELRIVO.Service();
                var dsEmpresa = _sesionWeb.ValidarUsuario_Password(txtUsuario.Text.Trim(), txtClave.Text);
                var frmEmp = new frmEmpresa(dsEmpresa, txtClave.Text, _sesionWeb, txtUsuario.Text.Trim());
                frmEmp.Seleccionado += frmEmpresa_Seleccionado;
                // Blocks until the picker closes; the Seleccionado handler runs inside this call
                // and closes the picker itself.
                frmEmp.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmEmpresa_Seleccionado(frmEmpresa emp)
        {
            bool saltarVersion;
            // Leaves the value false when the setting is missing or not a boolean.
            bool.TryParse(ConfigurationManager.AppSettings["PermiteSaltarVersion"], out saltarVersion);
            var mdi = new mdiManager(this)
            {
                SesionWeb = _sesionWeb,
                Contraseña = txtClave.Text,
                SaltarVersion = saltarVersion
            };
            frmCambioEmpresa.Aplicar(mdi, emp, _sesionWeb);
            emp.Close();
            // Hidden rather than closed, so this form, which was passed to the mdiManager
            // constructor, is not disposed while the main window is open.
            Hide();
            mdi.Show();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOpciones_Click(object sender, EventArgs e)
        {
            using (var frmOpciones = new FRM_ClaveOpciones())
                frmOpciones.ShowDialog(this);
            // FRM_ClaveOpciones disposes itself inside its own modal loop, which under Mono leaves this window disabled.
            Enabled = true;
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            lblUsuario = new Label();
            lblClave = new Label();
            txtUsuario = new TextBox();
            txtClave = new TextBox();
            btnIngresar = new Button();
            btnSalir = new Button();
            btnOpciones = new Button();
            SuspendLayout();
            // 
            // lblUsuario
            // 
            lblUsuario.Location = new Point(20, 24);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new Size(90, 20);
            lblUsuario.Text = "Usuario:";
            // 
            // lblClave
            // 
            lblClave.Location = new Point(20, 58);
            lblClave.Name = "lblClave";
            lblClave.Size = new Size(90, 20);
            lblClave.Text = "Contraseña:";
            // 
            // txtUsuario
            // 
            txtUsuario.Location = new Point(115, 21);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new Size(180, 20);
            txtUsuario.TabIndex = 0;
            // 
            // txtClave
            // 
            txtClave.Location = new Point(115, 55);
            txtClave.Name = "txtClave";
            txtClave.PasswordChar = '*';
            txtClave.Size = new Size(180, 20);
            txtClave.TabIndex = 1;
            // 
            // btnIngresar
            // 
            btnIngresar.Location = new Point(115, 95);
            btnIngresar.Name = "btnIngresar";
            btnIngresar.Size = new Size(85, 25);
            btnIngresar.TabIndex = 2;
            btnIngresar.Text = "Ingresar";
            btnIngresar.Click += btnIngresar_Click;
            // 
            // btnSalir
            // 
            btnSalir.Location = new Point(210, 95);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(85, 25);
            btnSalir.TabIndex = 3;
            btnSalir.Text = "Salir";
            btnSalir.Click += btnSalir_Click;
            // 
            // btnOpciones
            // 
            btnOpciones.Location = new Point(20, 95);
            btnOpciones.Name = "btnOpciones";
            btnOpciones.Size = new Size(85, 25);
            btnOpciones.TabIndex = 4;
            btnOpciones.Text = "Opciones";
            btnOpciones.Click += btnOpciones_Click;
            // 
            // frmMenuBase
            // 
            AcceptButton = btnIngresar;
            ClientSize = new Size(320, 140);
            Controls.Add(lblUsuario);
            Controls.Add(lblClave);
            Controls.Add(txtUsuario);
            Controls.Add(txtClave);
            Controls.Add(btnIngresar);
            Controls.Add(btnSalir);
            Controls.Add(btnOpciones);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmMenuBase";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ingreso al Sistema";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
