using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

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

        public static T Abierta<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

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
        public static mdiManager Ingresar(string usuario, string clave, int fila, List<string> mensajes = null)
        {
            var login = new frmMenuBase();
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
            Control<Button>(empresas, "bton_aceptar").PerformClick();
        }

        public static void CerrarTodo()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                if (!f.IsDisposed) f.Dispose();
        }
    }
}
