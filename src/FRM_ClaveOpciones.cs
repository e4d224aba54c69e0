/*
 * Asks for a password and checks it against the "ClaveOpciones" application setting before opening
 * the options window. A match hides this dialog, shows CambiarOpciones modally, then disposes
 * both. A mismatch shows an error and leaves the dialog open for another try.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using EntityLayer;

#endregion

namespace MDI_SEGUROS
{
    public class FRM_ClaveOpciones : Form
    {
        private GroupBox groupBox1;
        private TextBox txtClave;
        private Button btnIngresar;
        private Button btnSalir;
        private Panel panel2;
        private System.ComponentModel.IContainer components = null;

        public FRM_ClaveOpciones()
        {
            InitializeComponent();
            txtClave.Focus();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally. The button also
            // carries DialogResult.Cancel and is the CancelButton, so Escape ends up here too.
            DialogResult = DialogResult.Cancel;
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            // Only a completely empty box is rejected. A box holding only spaces goes on to the
            // comparison.
            if (txtClave.Text == "")
            {
                MessageBox.Show("La contraseña es requerida", "Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                txtClave.Focus();
                return;
            }

            // AppSettings returns null when the key is absent, so no typed password can match in
            // that case.
            var claveOpciones = System.Configuration.ConfigurationManager.AppSettings["ClaveOpciones"];
            var clave = txtClave.Text;
            // The comparison is an exact, case-sensitive string equality. Because txtClave forces
            // upper case, a setting containing lowercase letters can never match.
            if (clave == claveOpciones)
            {
                var cambiarOpciones = new CambiarOpciones();
                // The form is hidden first so only the options window shows. ShowDialog blocks
                // until that window closes, and only then are both forms disposed.
                Visible = false;
                cambiarOpciones.ShowDialog();
                cambiarOpciones.Dispose();
                Dispose();
            }
            else
            {
                MessageBox.Show("Clave incorrecta.", "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void FRM_ClaveOpciones_Load(object sender, EventArgs e)
        {
            txtClave.Focus();
        }

        /// <summary>
        /// Enter is handled only as an emptiness check and a refocus. The password itself is
        /// compared in btnIngresar_Click, which AcceptButton maps to Enter.
        /// </summary>
        private void txtClave_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return) return;
                if (txtClave.Text.Trim() == "")
                {
                    MessageBox.Show("La contraseña es requerida", "Atención",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    txtClave.Focus();
                    return;
                }

                txtClave.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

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

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            txtClave = new TextBox();
            btnIngresar = new Button();
            btnSalir = new Button();
            panel2 = new Panel();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtClave);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(211, 50);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "Clave de acceso";
            // 
            // txtClave
            // 
            txtClave.Anchor = AnchorStyles.None;
            txtClave.BorderStyle = BorderStyle.FixedSingle;
            txtClave.CharacterCasing = CharacterCasing.Upper;
            txtClave.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtClave.Location = new System.Drawing.Point(6, 20);
            txtClave.MaxLength = 25;
            txtClave.Name = "txtClave";
            txtClave.PasswordChar = '*';
            txtClave.Size = new System.Drawing.Size(154, 21);
            txtClave.TabIndex = 1;
            txtClave.KeyUp += txtClave_KeyUp;
            // 
            // btnIngresar
            // 
            btnIngresar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnIngresar.Location = new System.Drawing.Point(29, 5);
            btnIngresar.Name = "btnIngresar";
            btnIngresar.Size = new System.Drawing.Size(75, 23);
            btnIngresar.TabIndex = 2;
            btnIngresar.Text = "Ingresar";
            btnIngresar.UseVisualStyleBackColor = true;
            btnIngresar.Click += btnIngresar_Click;
            // 
            // btnSalir
            // 
            btnSalir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSalir.DialogResult = DialogResult.Cancel;
            btnSalir.Location = new System.Drawing.Point(110, 5);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new System.Drawing.Size(75, 23);
            btnSalir.TabIndex = 3;
            btnSalir.Text = "Salir";
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += btnSalir_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnIngresar);
            panel2.Controls.Add(btnSalir);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(3, 53);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(211, 33);
            panel2.TabIndex = 11;
            // 
            // FRM_ClaveOpciones
            // 
            AcceptButton = btnIngresar;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnSalir;
            ClientSize = new System.Drawing.Size(217, 89);
            Controls.Add(groupBox1);
            Controls.Add(panel2);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "FRM_ClaveOpciones";
            Padding = new Padding(3);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ingrese Clave";
            Load += FRM_ClaveOpciones_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
