using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EntityLayer;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;
using static MDI_SEGUROS.Tests.Ayuda;

namespace MDI_SEGUROS.Tests
{
    public class ConfiguracionTests : IDisposable
    {
        public void Dispose() => CerrarTodo();

        [Fact]
        public void ElCambioDeClaveValidaYLuegoIngresaConLaNueva()
        {
            var mdi = Ingresar("rtorres", "rtorres1", 0);
            Configuracion(mdi, "Cambio de Clave");
            var clave = Assert.IsType<MDI_Clave>(mdi.ActiveMdiChild);
            // Fills the three boxes, clicks accept and returns the texts of the message boxes that
            // Responder closed during the click.
            List<string> Cambiar(string actual, string nueva, string confirmacion)
            {
                Control<TextBox>(clave, "txtActual").Text = actual;
                Control<TextBox>(clave, "txtNueva").Text = nueva;
                Control<TextBox>(clave, "txtConfirmar").Text = confirmacion;
                return Responder(Control<Button>(clave, "btnAceptar").PerformClick);
            }

            // Order matters: the first three attempts must fail while the current password is
            // still rtorres1, and only the last one changes it.
            Assert.Equal(new[] { "Ingrese la clave actual, la nueva y su confirmación" }, Cambiar("rtorres1", "", ""));
            Assert.Equal(new[] { "La nueva clave y su confirmación no coinciden" }, Cambiar("rtorres1", "nueva1", "nueva2"));
            Assert.Equal(new[] { "La clave actual no es correcta." }, Cambiar("otra", "nueva1", "nueva1"));
            Assert.Equal(new[] { "La clave fue cambiada" }, Cambiar("rtorres1", "nueva1", "nueva1"));
            // On success the window closes itself.
            Assert.True(clave.IsDisposed);
            // The main window has to be closed before logging in again through a new login window.
            CerrarTodo();

            var mensajes = new List<string>();
            // Ingresar returns null here because Abierta finds no main window when the login is
            // refused.
            Assert.Null(Ingresar("rtorres", "rtorres1", 0, mensajes));
            Assert.Equal(new[] { "Usuario o contraseña incorrectos." }, mensajes);
            CerrarTodo();
            Assert.NotNull(Ingresar("rtorres", "nueva1", 0));
        }

        [Fact]
        public void ElCambioDeEmpresaActualizaLaVentanaPrincipal()
        {
            var mdi = Ingresar("admin", "admin123", 0);
            Configuracion(mdi, "Cambio de Empresa/Sucursal");
            // Row 3 of the change-company grid is chosen; Elegir sets it as the active row and
            // clicks accept.
            Elegir(Assert.IsType<frmCambioEmpresa>(mdi.ActiveMdiChild), 3);

            // The title is compared character for character, including the two spaces after
            // "SUCURSAL:".
            Assert.Equal("EMPRESA: VELRIVO VIDA S.A., SUCURSAL:  AGENCIA MANTA, USUARIO: admin.", mdi.Text);
            Assert.Equal("002", mdi.Acceso.Empresa);
            Assert.Equal("AGENCIA MANTA", mdi.ds_Accesos.Rows[0]["Sucursal"]);
            // Only the module items left visible count; they are sorted before comparing.
            var visibles = Campo<UltraExplorerBar>(mdi, "expl_modulos").Groups.SelectMany(g => g.Items).Where(i => i.Visible).Select(i => i.Key);
            Assert.Equal(new[] { "CAJA/BANCOS", "SEGURIDAD" }, visibles.OrderBy(k => k));
            Assert.Empty(mdi.MdiChildren);
        }

        [Fact]
        public void ElModuloDeSoporteAbreElProgramaConfigurado()
        {
            // The marker is deleted first so that a file left by an earlier run cannot satisfy the
            // wait below.
            var marca = ConfigurationManager.AppSettings["LinkSoporte"] + ".marca";
            File.Delete(marca);
            var mdi = Ingresar("admin", "admin123", 0);

            Assert.Empty(Configuracion(mdi, "Módulo de Soporte"));
            // SpinUntil polls for up to 5000 ms and returns false if the marker never appears.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(marca), 5000));
            File.Delete(marca);
        }

        [Fact]
        public void LaClaveDeOpcionesEsLaDeLaConfiguracion()
        {
            var clave = new FRM_ClaveOpciones();
            clave.Show();
            var abiertas = new List<Form>();
            // This local Ingresar hides Ayuda.Ingresar inside the test; it records and closes
            // every modal window the click opens.
            List<string> Ingresar(string texto)
            {
                Control<TextBox>(clave, "txtClave").Text = texto;
                return Responder(Control<Button>(clave, "btnIngresar").PerformClick, f => { abiertas.Add(f); f.Close(); });
            }

            Assert.Equal(new[] { "La contraseña es requerida" }, Ingresar(""));
            // A password built from the current hour and day (for example "1405" at 14:xx on the
            // 5th) must be refused.
            Assert.Equal(new[] { "Clave incorrecta." }, Ingresar(DateTime.Now.ToString("HHdd")));
            Assert.Empty(abiertas);
            // The configured password gives no message and opens exactly one modal window, the
            // options editor.
            Assert.Empty(Ingresar(ConfigurationManager.AppSettings["ClaveOpciones"]));
            Assert.IsType<CambiarOpciones>(abiertas.Single());
        }

        [Fact]
        public void ElIngresoQuedaUsableAlCerrarElEditorDeOpciones()
        {
            var login = new frmMenuBase();
            login.Show();
            var abiertas = new List<Form>();
            // This handler runs from Responder's timer and handles every modal window once,
            // starting with the password window.
            Responder(Control<Button>(login, "btnOpciones").PerformClick, f =>
            {
                abiertas.Add(f);
                if (!(f is FRM_ClaveOpciones)) { f.Close(); return; }
                Control<TextBox>(f, "txtClave").Text = ConfigurationManager.AppSettings["ClaveOpciones"];
                // The click is queued with BeginInvoke, so it runs after this handler returns
                // rather than inside it.
                f.BeginInvoke((Action)Control<Button>(f, "btnIngresar").PerformClick);
            });

            Assert.IsType<CambiarOpciones>(abiertas.Last());
            // The same login window, passed in as login, must still accept a login after the
            // editor has closed.
            Assert.NotNull(Ingresar("admin", "admin123", 0, login: login));
        }

        [Fact]
        public void CambiarOpcionesGuardaLaOpcionEditada()
        {
            var archivo = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // The config file's text is kept so the finally block can restore it, and the
            // RefreshSection call there makes later reads see the restored settings.
            var original = File.ReadAllText(archivo);
            try
            {
                var opciones = new CambiarOpciones();
                opciones.Show();
                // The row whose first cell is BASE is edited in its second cell.
                var fila = Control<DataGridView>(opciones, "dgvOpciones").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "BASE");
                fila.Cells[1].Value = "PRUEBA";

                Assert.Equal(new[] { "Opciones guardadas" }, Responder(Control<Button>(opciones, "btnGuardar").PerformClick));
                Assert.Contains("<add key=\"BASE\" value=\"PRUEBA\" />", File.ReadAllText(archivo));
            }
            finally
            {
                File.WriteAllText(archivo, original);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
    }
}
