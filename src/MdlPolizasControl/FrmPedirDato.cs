/*
 * A fixed-size modal prompt with one label and one text box. Pedir builds it, shows it, disposes
 * it and returns the text only on OK.
 */
#region

using System.Windows.Forms;

#endregion

namespace MdlPolizasControl
{
    /// <summary>
    /// Small modal dialog asking for one value (a policy number or a search text).
    /// </summary>
    public class FrmPedirDato : Form
    {
        private Label lbl_dato;
        private TextBox txt_dato;
        private Button bton_aceptar;
        private Button bton_cancelar;

        public FrmPedirDato(string titulo, string etiqueta)
        {
            InitializeComponent();
            Text = titulo;
            lbl_dato.Text = etiqueta;
        }

        public string Dato => txt_dato.Text;

        /// <summary>
        /// Returns the text entered, or null when the user cancels.
        /// </summary>
        public static string Pedir(string titulo, string etiqueta)
        {
            using (var dialogo = new FrmPedirDato(titulo, etiqueta))
            {
                // Enter or Aceptar gives OK, so even an empty box returns an empty string; Esc,
                // Cancelar or closing the window gives null.
                return dialogo.ShowDialog() == DialogResult.OK ? dialogo.Dato : null;
            }
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            lbl_dato = new Label();
            txt_dato = new TextBox();
            bton_aceptar = new Button();
            bton_cancelar = new Button();
            SuspendLayout();
            // 
            // lbl_dato
            // 
            lbl_dato.AutoSize = true;
            lbl_dato.Location = new System.Drawing.Point(12, 15);
            lbl_dato.Name = "lbl_dato";
            // 
            // txt_dato
            // 
            txt_dato.Location = new System.Drawing.Point(12, 36);
            txt_dato.Name = "txt_dato";
            txt_dato.Size = new System.Drawing.Size(276, 20);
            // 
            // bton_aceptar
            // 
            bton_aceptar.DialogResult = DialogResult.OK;
            bton_aceptar.Location = new System.Drawing.Point(132, 70);
            bton_aceptar.Name = "bton_aceptar";
            bton_aceptar.Text = "Aceptar";
            // 
            // bton_cancelar
            // 
            bton_cancelar.DialogResult = DialogResult.Cancel;
            bton_cancelar.Location = new System.Drawing.Point(213, 70);
            bton_cancelar.Name = "bton_cancelar";
            bton_cancelar.Text = "Cancelar";
            // 
            // FrmPedirDato
            // 
            AcceptButton = bton_aceptar;
            CancelButton = bton_cancelar;
            ClientSize = new System.Drawing.Size(300, 105);
            Controls.Add(lbl_dato);
            Controls.Add(txt_dato);
            Controls.Add(bton_aceptar);
            Controls.Add(bton_cancelar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPedirDato";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
