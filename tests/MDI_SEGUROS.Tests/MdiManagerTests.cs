/*
 * Drives the main MDI window after a login: choosing a module fills the options tree, choosing an
 * option opens its screen with the group's rights applied to the shared toolbar and the screen's
 * own buttons, and toolbar clicks reach the active child. Startup compares the installed version
 * with the one a service publishes, closing the window unless SaltarVersion is set. Dispose closes
 * the remaining forms after each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using MdlCajaBanco.Parametros;
using MdlSeguridad.Mantenimientos;
using Utilidad_Base;
using Xunit;
using static MDI_SEGUROS.Tests.Ayuda;

namespace MDI_SEGUROS.Tests
{
    public class MdiManagerTests : IDisposable
    {
        public void Dispose() => CerrarTodo();

        [Fact]
        public void ElModuloArmaElArbolDeOpcionesEnOrden()
        {
            var mdi = Ingresar("admin", "admin123", 0);
            Modulo(mdi, "SEGURIDAD");

            Assert.Equal("MODULO DE SEGURIDAD", mdi.dock_principal.PaneFromKey("Pantallas").Text);
            var raices = Campo<UltraTree>(mdi, "tree_opciones").Nodes.ToList();
            // Root nodes must come in this exact order; raices[3] is REPORTES, whose children are
            // checked next.
            Assert.Equal(new[] { "ADMINISTRACION", "EMPRESAS", "PERMISOS", "REPORTES" }, raices.Select(n => n.Text));
            Assert.Equal(new[] { "Listado de usuarios", "Listado de grupos", "Usuarios por grupo", "Opciones por grupo" }, raices[3].Nodes.Select(n => n.Text));
        }

        [Fact]
        public void LaOpcionAbreSuPantallaConLosDerechosDelGrupo()
        {
            var mdi = Ingresar("mlopez", "mlopez1", 0);
            Modulo(mdi, "CAJA/BANCOS");
            Opcion(mdi, "Tipos de movimiento de caja");

            var pantalla = Assert.IsType<CJA_TipMovC>(mdi.ActiveMdiChild);
            // The child title is the module pane caption, then two spaces, two dashes and two
            // spaces, then the option text.
            Assert.Equal(mdi.dock_principal.PaneFromKey("Pantallas").Text + "  --  Tipos de movimiento de caja", pantalla.Text);
            var accion = Campo<UltraToolbarsManager>(mdi, "ultraToolbarsManager1").Toolbars["Accion"];
            string[] Ocultos() => accion.Tools.Where(t => t.InstanceProps.Visible == DefaultableBoolean.False).Select(t => t.Key).ToArray();
            // For this user's group every listed action tool is hidden, and only the screen's own
            // search button stays enabled.
            Assert.Equal(new[] { "btn_Nuevo", "btn_Guardar", "btn_Modificar", "btn_Buscar", "btn_Imprimir" }, Ocultos());
            Assert.Equal(new[] { false, false, false, true },
                new[] { "bton_agregar", "bton_Modificar", "bton_eliminar", "bton_buscar" }.Select(b => Control<Button>(pantalla, b).Enabled));

            // After setting Actconsultar and Actimprimir and calling Botones again with the
            // option's DataKey array, btn_Buscar and btn_Imprimir are no longer hidden while the
            // other three still are.
            mdi.Actconsultar = mdi.Actimprimir = true;
            mdi.Botones((object[])Nodos(Campo<UltraTree>(mdi, "tree_opciones").Nodes).Single(n => n.Text == "Tipos de movimiento de caja").DataKey);
            Assert.Equal(new[] { "btn_Nuevo", "btn_Guardar", "btn_Modificar" }, Ocultos());

            Opcion(mdi, "Recibos de caja");
            // With Recibos de caja open, no tool in the Accion toolbar is hidden.
            Assert.Empty(Ocultos());
        }

        [Fact]
        public void UnNodoPadreDejaElArbolUsable()
        {
            var mdi = Ingresar("admin", "admin123", 0);
            Modulo(mdi, "SEGURIDAD");
            // ADMINISTRACION is a root node; choosing it must leave the tree enabled so that the
            // next option can still open its screen.
            Opcion(mdi, "ADMINISTRACION");

            Assert.True(Campo<UltraTree>(mdi, "tree_opciones").Enabled);
            Opcion(mdi, "Grupos");
            Assert.IsType<SEGURI_Grupo>(mdi.ActiveMdiChild);
        }

        [Fact]
        public void LaBarraDeHerramientasLlegaALaPantallaActiva()
        {
            var mdi = Ingresar("admin", "admin123", 0);
            Modulo(mdi, "SEGURIDAD");
            Opcion(mdi, "Grupos");
            var pantalla = (frm_Base)mdi.ActiveMdiChild;

            // btn_Nuevo on the MDI toolbar acts on the active child and enables its save button;
            // btn_Cerrar on the Principal toolbar then disposes that child.
            Herramienta(mdi, "Accion", "btn_Nuevo");
            Assert.True(Control<Button>(pantalla, "bton_guardar").Enabled);
            Herramienta(mdi, "Principal", "btn_Cerrar");
            Assert.True(pantalla.IsDisposed);
            Assert.Empty(mdi.MdiChildren);
        }

        [Fact]
        public void LaVersionSoloEsAnteriorCuandoLaPublicadaEsMayor()
        {
            // The stub ignores both arguments and always publishes 1.0.3.0.
            TraerFiltradoHandler servicio = (p, parametros) =>
            {
                var t = new DataTable();
                t.Columns.Add("version");
                t.Rows.Add("1.0.3.0");
                var ds = new DataSet();
                ds.Tables.Add(t);
                return ds;
            };
            int Resultado(string version) => new Version_ERP(servicio) { VersionPublish = version }.Resultado("VELRIVO");

            Assert.Equal(new[] { -1, -1, 0, 1 }, new[] { "0", "1.0.2.9", "1.0.3.0", "1.0.4" }.Select(Resultado));
        }

        [Fact]
        public void UnProgramaDesactualizadoSeCierraSalvoQuePuedaSaltarLaVersion()
        {
            var desactualizado = new mdiManager(new frmMenuBase()) { SesionWeb = new VELRIVO.Service() };
            // Show throws ObjectDisposedException because the window, after warning about the old
            // version, is already disposed; with SaltarVersion set, no message appears and the
            // window stays visible.
            var mensajes = Responder(() => Assert.Throws<ObjectDisposedException>(desactualizado.Show));
            Assert.StartsWith("Usted no tiene la última versión", mensajes.First());
            Assert.True(desactualizado.IsDisposed);

            var saltado = new mdiManager(new frmMenuBase()) { SesionWeb = new VELRIVO.Service(), SaltarVersion = true };
            Assert.Empty(Responder(saltado.Show));
            Assert.True(saltado.Visible);
        }

        [Fact]
        public void ElReporteDeGruposRecibeAmbasTablasYElUsuario()
        {
            var mdi = Ingresar("admin", "admin123", 0);
            Modulo(mdi, "SEGURIDAD");
            Opcion(mdi, "Listado de grupos");

            // The report viewer is found by its title; its ListBox lines hold the user name, the
            // bracketed names of both tables it received and a group row joined with " | ".
            var vista = Application.OpenForms.Cast<Form>().Single(f => f.Text == "rptListadoGrupos");
            var lineas = vista.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();
            Assert.Contains("admin", lineas);
            Assert.Contains("[DETALLE_GRUPOS]", lineas);
            Assert.Contains("[IMAGEN]", lineas);
            Assert.Contains("ADMINISTRADOR | ADMINISTRADORES DEL SISTEMA | admin", lineas);
        }
    }
}
