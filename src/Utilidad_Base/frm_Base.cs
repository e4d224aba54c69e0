using System;
using System.Windows.Forms;
using Utilidad_Vo;

namespace Utilidad_Base
{
    /// <summary>
    /// Base of every screen: the seven action buttons, a message line and the option's rights.
    /// </summary>
    public class frm_Base : Form
    {
        protected Button bton_agregar;
        protected Button bton_guardar;
        protected Button bton_Modificar;
        protected Button bton_buscar;
        protected Button bton_eliminar;
        protected Button bton_limpiar;
        protected Button bton_salir;
        protected Label lbl_mensaje;
        protected FlowLayoutPanel pnl_botones;

        public string Dirayuda;
        public string OpcionAyuda;
        public bool Actnuevo;
        public bool Actguardar;
        public bool Actimprimir;
        public bool Actconsultar;
        public bool Acteliminar;
        public bool Actmodificar;

        /// <summary>
        /// Screens built this way leave Acceso null.
        /// </summary>
        public frm_Base()
        {
            InitializeComponent();
        }

        public frm_Base(Acceso acceso) : this()
        {
            Acceso = acceso;
        }

        public Acceso Acceso { get; }

        /// <summary>
        /// Enables the buttons from the option's rights: 1 save/add, 2 modify, 3 delete, 4 consult.
        /// </summary>
        public void botones(object[] obj)
        {
            // obj needs at least five items, and index 0 is never read. Convert.ToBoolean maps
            // null to false and nonzero numbers to true, but throws on DBNull.
            bton_agregar.Enabled = Convert.ToBoolean(obj[1]);
            bton_Modificar.Enabled = Convert.ToBoolean(obj[2]);
            bton_eliminar.Enabled = Convert.ToBoolean(obj[3]);
            bton_buscar.Enabled = Convert.ToBoolean(obj[4]);
            // Loading rights leaves Guardar off until Nuevo or Modificar is pressed.
            bton_guardar.Enabled = false;
        }

        public void mensaje(string texto)
        {
            lbl_mensaje.Text = texto;
        }

        public void bton_agregar_Click(object sender, EventArgs e)
        {
            bton_guardar.Enabled = true;
        }

        /// <summary>
        /// Wired in InitializeComponent. An override replaces this body, so Guardar stays enabled
        /// unless the override calls the base.
        /// </summary>
        public virtual void bton_guardar_Click(object sender, EventArgs e)
        {
            bton_guardar.Enabled = false;
        }

        public void bton_Modificar_Click(object sender, EventArgs e)
        {
            bton_guardar.Enabled = true;
        }

        public void bton_buscar_Click(object sender, EventArgs e)
        {
        }

        public void bton_eliminar_Click(object sender, EventArgs e)
        {
        }

        public void bton_imprimir_Click(object sender, EventArgs e)
        {
        }

        public void bton_exportar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Guardar goes off after clearing, so a cleared form can't be saved until Nuevo or
        /// Modificar is pressed.
        /// </summary>
        public void bton_limpiar_Click(object sender, EventArgs e)
        {
            Limpiar(Controls);
            bton_guardar.Enabled = false;
            mensaje("");
        }

        public void bton_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Walks every nested control, so fields inside panels are cleared too; buttons and labels
        /// keep their text.
        /// </summary>
        private static void Limpiar(Control.ControlCollection controles)
        {
            foreach (Control control in controles)
            {
                if (control is TextBoxBase) control.Text = "";
                else if (control is CheckBox) ((CheckBox)control).Checked = false;
                else if (control is ComboBox) ((ComboBox)control).SelectedIndex = -1;
                Limpiar(control.Controls);
            }
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            pnl_botones = new FlowLayoutPanel();
            bton_agregar = new Button();
            bton_guardar = new Button();
            bton_Modificar = new Button();
            bton_buscar = new Button();
            bton_eliminar = new Button();
            bton_limpiar = new Button();
            bton_salir = new Button();
            lbl_mensaje = new Label();
            pnl_botones.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_botones
            // 
            pnl_botones.Controls.AddRange(new Control[] { bton_agregar, bton_guardar, bton_Modificar, bton_buscar, bton_eliminar, bton_limpiar, bton_salir });
            pnl_botones.Dock = DockStyle.Top;
            pnl_botones.Height = 32;
            pnl_botones.Name = "pnl_botones";
            bton_agregar.Name = "bton_agregar";
            bton_agregar.Text = "Nuevo";
            bton_agregar.Click += bton_agregar_Click;
            bton_guardar.Name = "bton_guardar";
            bton_guardar.Text = "Guardar";
            bton_guardar.Enabled = false;
            bton_guardar.Click += bton_guardar_Click;
            bton_Modificar.Name = "bton_Modificar";
            bton_Modificar.Text = "Modificar";
            bton_Modificar.Click += bton_Modificar_Click;
            bton_buscar.Name = "bton_buscar";
            bton_buscar.Text = "Buscar";
            bton_buscar.Click += bton_buscar_Click;
            bton_eliminar.Name = "bton_eliminar";
            bton_eliminar.Text = "Eliminar";
            bton_eliminar.Click += bton_eliminar_Click;
            bton_limpiar.Name = "bton_limpiar";
            bton_limpiar.Text = "Limpiar";
            bton_limpiar.Click += bton_limpiar_Click;
            bton_salir.Name = "bton_salir";
            bton_salir.Text = "Salir";
            bton_salir.Click += bton_salir_Click;
            // 
            // lbl_mensaje
            // 
            lbl_mensaje.Dock = DockStyle.Bottom;
            lbl_mensaje.ForeColor = System.Drawing.Color.Navy;
            lbl_mensaje.Height = 22;
            lbl_mensaje.Name = "lbl_mensaje";
            // 
            // frm_Base
            // 
            ClientSize = new System.Drawing.Size(640, 400);
            Controls.Add(lbl_mensaje);
            Controls.Add(pnl_botones);
            Name = "frm_Base";
            pnl_botones.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
