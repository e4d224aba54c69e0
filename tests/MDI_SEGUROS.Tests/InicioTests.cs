/*
 * Exercises sign-in through the real forms: the company selector built from a permissions DataSet,
 * a full login that opens the main MDI window, and the login form's validation messages. xUnit
 * runs each test on a fresh instance, and Dispose closes whatever forms it left open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static MDI_SEGUROS.Tests.Ayuda;

namespace MDI_SEGUROS.Tests
{
    public class InicioTests : IDisposable
    {
        public void Dispose() => CerrarTodo();

        [Fact]
        public void ElSelectorMuestraLasEmpresasYEntregaLaFilaElegida()
        {
            // Columns are added without a type, so every cell holds a string; the assertion below
            // shows the selector converting them, e.g. "4" to 4L, "True" to true and the
            // seguri_sucursalMatriz text "3" to the int 3 read through SeguriMetodoMatriz.
            var t = new DataTable();
            foreach (var c in "seguri_usuario seguri_empresa seguri_nombrecomercial seguri_metodo seguri_descripcion seguri_grupo seguri_esLocalidad seguri_sucursalMatriz".Split(' '))
                t.Columns.Add(c);
            t.Rows.Add("ana", "001", "UNO S.A.", "1", "MATRIZ", "ADMIN", "False", "1");
            t.Rows.Add("ana", "002", "DOS S.A.", "4", "AGENCIA", "CAJA", "True", "3");
            var ds = new DataSet();
            ds.Tables.Add(t);
            var emp = new frmEmpresa(ds, "clave", null, "ana");
            frmEmpresa elegida = null;
            // Captures the form passed by Seleccionado, so the test can check that the selector
            // raises the event with itself.
            emp.Seleccionado += e => elegida = e;
            emp.Show();

            var grid = Control<UltraGrid>(emp, "uwgEmp");
            Assert.Equal(2, grid.Rows.Count());
            // Index 1 is the second row, company 002, so every expected value below comes from
            // that row.
            Elegir(emp, 1);

            Assert.Same(emp, elegida);
            Assert.Equal(new object[] { "ana", "002", "DOS S.A.", 4L, "AGENCIA", "CAJA", true, 3 },
                new object[] { emp.SeguriUsuario, emp.SeguriEmpresa, emp.SeguriNombrecomercial, emp.SeguriMetodo, emp.SeguriDescripcion, emp.SeguriGrupo, emp.SeguriEsLocalidad, emp.SeguriMetodoMatriz });
        }

        [Fact]
        public void ElIngresoAbreLaVentanaPrincipalConSoloLosModulosConcedidos()
        {
            var mdi = Ingresar("admin", "admin123", 1);

            Assert.True(mdi.Visible);
            Assert.Equal("EMPRESA: SEGUROS VELRIVO S.A., SUCURSAL:  SUCURSAL GUAYAQUIL, USUARIO: admin.", mdi.Text);
            Assert.False(Abierta<frmMenuBase>().Visible);
            var visibles = Campo<UltraExplorerBar>(mdi, "expl_modulos").Groups.SelectMany(g => g.Items).Where(i => i.Visible).Select(i => i.Key);
            // Sorted before comparing, so only the set of visible module keys matters, not their
            // order in the explorer bar.
            Assert.Equal(new[] { "AUTORIZACION", "EMISION" }, visibles.OrderBy(k => k));
            Assert.Equal("admin", mdi.ds_Accesos.Rows[0]["Usuario"]);
        }

        [Fact]
        public void ElIngresoRechazaCamposVaciosYClaveErrada()
        {
            var login = new frmMenuBase();
            login.Show();
            var ingresar = Control<Button>(login, "btnIngresar");
            // Checks the order of validation: an empty user is reported first, then an empty
            // password, and only with both filled does the credential check run.
            Assert.Equal(new[] { "El usuario es requerido" }, Responder(ingresar.PerformClick));

            Control<TextBox>(login, "txtUsuario").Text = "admin";
            Assert.Equal(new[] { "La contraseña es requerida" }, Responder(ingresar.PerformClick));

            Control<TextBox>(login, "txtClave").Text = "mala";
            Assert.Equal(new[] { "Usuario o contraseña incorrectos." }, Responder(ingresar.PerformClick));
            // A rejected login opens neither the company selector nor the main window.
            Assert.Null(Abierta<frmEmpresa>());
            Assert.Null(Abierta<mdiManager>());
        }
    }
}
