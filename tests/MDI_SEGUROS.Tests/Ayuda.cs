using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace MDI_SEGUROS.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: finds controls by name, answers the dialogs
    /// that open, and logs in through the real login window against the stand-in server.
    /// </summary>
    internal static class Ayuda
    {
        public static T Control<T>(Control padre, string nombre) where T : Control =>
            (T)padre.Controls.Find(nombre, true).Single();

        public static T Campo<T>(object objeto, string nombre) =>
            (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);

        public static T Abierta<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => !f.IsDisposed);

        /// <summary>
        /// Runs the action; each message box it opens is closed and its text returned, and every
        /// other modal window goes to <paramref name="atender"/> once.
        /// </summary>
        public static List<string> Responder(Action accion, Action<Form> atender = null)
        {
            var mensajes = new List<string>();
            var atendidas = new HashSet<Form>();
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        mensajes.Add(Campo<string>(f, "msgbox_text"));
                        f.Close();
                    }
                    else if (f.Modal && atendidas.Add(f))
                    {
                        if (atender != null) atender(f);
                        else f.Close();
                    }
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Dispose(); }
            Application.DoEvents();
            return mensajes;
        }

        /// <summary>Logs in and picks the given row of the company picker; returns the main window.</summary>
        public static mdiManager Ingresar(string usuario, string clave, int fila, List<string> mensajes = null, frmMenuBase login = null)
        {
            login = login ?? new frmMenuBase();
            login.Show();
            Control<TextBox>(login, "txtUsuario").Text = usuario;
            Control<TextBox>(login, "txtClave").Text = clave;
            var textos = Responder(() => Control<Button>(login, "btnIngresar").PerformClick(), f => Elegir((frmEmpresa)f, fila));
            mensajes?.AddRange(textos);
            return Abierta<mdiManager>();
        }

        public static void Elegir(frmEmpresa empresas, int fila)
        {
            var grid = Control<UltraGrid>(empresas, "uwgEmp");
            grid.ActiveRow = grid.Rows[fila];
            Responder(Control<Button>(empresas, "bton_aceptar").PerformClick);
            if (!empresas.IsDisposed) empresas.Close();
        }

        public static void Modulo(mdiManager mdi, string clave)
        {
            var barra = Campo<UltraExplorerBar>(mdi, "expl_modulos");
            barra.PerformItemClick(barra.Groups.SelectMany(g => g.Items).Single(i => i.Key == clave));
        }

        public static List<string> Configuracion(mdiManager mdi, string texto)
        {
            var barra = Campo<UltraExplorerBar>(mdi, "explorer_configuracion");
            return Responder(() => barra.PerformItemClick(barra.Groups.SelectMany(g => g.Items).Single(i => i.Text == texto)));
        }

        /// <summary>Chooses the option with that caption in the main window's option tree.</summary>
        public static List<string> Opcion(mdiManager mdi, string texto, Action<Form> atender = null) =>
            Responder(() => Nodos(Campo<UltraTree>(mdi, "tree_opciones").Nodes).Single(n => n.Text == texto).Selected = true, atender);

        public static IEnumerable<UltraTreeNode> Nodos(IEnumerable<UltraTreeNode> nodos) =>
            nodos.SelectMany(n => new[] { n }.Concat(Nodos(n.Nodes)));

        /// <summary>Clicks a tool of one of the main window's toolbars, as shown in its top dock area.</summary>
        public static void Herramienta(mdiManager mdi, string barra, string clave)
        {
            Campo<UltraToolbarsManager>(mdi, "ultraToolbarsManager1").Toolbars[barra].Visible = true;
            var tira = (ToolStrip)Campo<UltraToolbarsDockArea>(mdi, "_Mdi_Manager_Toolbars_Dock_Area_Top").Controls[barra];
            Elementos(tira.Items).First(i => i.Name == clave).PerformClick();
        }

        private static IEnumerable<ToolStripItem> Elementos(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Elementos(d.DropDownItems) : new ToolStripItem[0]));

        public static void CerrarTodo()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                if (!f.IsDisposed) f.Dispose();
        }
    }
}
