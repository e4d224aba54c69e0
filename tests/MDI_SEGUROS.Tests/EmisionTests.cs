/*
 * Exercises the emission and authorization modules through the main window, logged in as admin on
 * the first company row. Each test checks the rows held by the policy screens, the label messages
 * and the server's answers. Every test gets a new instance, so a fresh login, and Dispose closes
 * all forms. The tests take policies 1 and 2 of company 001 as existing data and expect a new
 * policy to get a number above 2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using MDI_SEGUROS.ModuloEmision;
using MdlPolizasControl;
using Xunit;
using static MDI_SEGUROS.Tests.Ayuda;

namespace MDI_SEGUROS.Tests
{
    public class EmisionTests : IDisposable
    {
        /// <summary>
        /// The initializer runs once for each test, because xUnit creates a new instance for every
        /// test.
        /// </summary>
        private readonly mdiManager _mdi = Ingresar("admin", "admin123", 0);

        public void Dispose() => CerrarTodo();

        /// <summary>
        /// Opens the Incendio option of EMISION and fills client, premium and a fixed sum insured
        /// of 50000; nothing is saved yet.
        /// </summary>
        private FrmPoliza NuevaPoliza(string cliente, string prima)
        {
            Modulo(_mdi, "EMISION");
            Opcion(_mdi, "Incendio");
            var poliza = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Control<TextBox>(poliza, "txt_cliente").Text = cliente;
            Control<TextBox>(poliza, "txt_suma_asegurada").Text = "50000";
            Control<TextBox>(poliza, "txt_prima").Text = prima;
            return poliza;
        }

        /// <summary>Chooses the option and answers its request for a policy number or text.</summary>
        private List<string> OpcionConDato(string texto, string dato) => Opcion(_mdi, texto, pedir =>
        {
            // The window that asks for the number or text arrives through Responder's atender
            // callback; it is filled in and accepted there.
            Control<TextBox>(pedir, "txt_dato").Text = dato;
            Control<Button>(pedir, "bton_aceptar").PerformClick();
        });

        /// <summary>
        /// Assert.IsType throws unless the active child window is a policy list.
        /// </summary>
        private DataRow[] Listado() => Assert.IsType<FrmListaPolizas>(_mdi.ActiveMdiChild).Datos.Rows.Cast<DataRow>().ToArray();

        /// <summary>
        /// The first row of the POLIZA table holds the policy shown on the screen.
        /// </summary>
        private static DataRow Fila(FrmPoliza poliza) => poliza.Datos.Tables["POLIZA"].Rows[0];

        private static string Mensaje(Form pantalla) => Control<Label>(pantalla, "lbl_mensaje").Text;

        [Fact]
        public void UnaPolizaNuevaSeGuardaTemporalYLuegoSeEmite()
        {
            var poliza = NuevaPoliza("FERRETERIA EL SOL", "420.50");
            // Saving as temporary assigns the policy number that the emission below keeps.
            Responder(Control<Button>(poliza, "bton_temporal").PerformClick);
            var numero = (int)Fila(poliza)["poliza"];
            Assert.True(numero > 2);
            Assert.Equal($"Póliza {numero} anexo 0 guardada como temporal.", Mensaje(poliza));

            // Herramienta makes the Accion toolbar visible before clicking its btn_Guardar; no
            // message box may appear.
            Assert.Empty(Responder(() => Herramienta(_mdi, "Accion", "btn_Guardar")));
            Assert.Equal($"Póliza {numero} anexo 0 emitida.", Mensaje(poliza));
            // The server is queried directly with company "001" and the number, and must return
            // exactly one row.
            var emitidas = _mdi.SesionWeb.Traer_Filtrado("EMI_POLIZAS_CONSULTA", new object[] { "001", numero }).Tables[0];
            Assert.Equal("FERRETERIA EL SOL", emitidas.Rows.Cast<DataRow>().Single()["cliente"]);
        }

        [Fact]
        public void UnaPolizaSinPrimaNoSeEmiteYQuedaPorAprobar()
        {
            var poliza = NuevaPoliza("PANADERIA LA ESPIGA", "0");
            // With a zero premium, saving shows this message, no number is assigned and the label
            // stays empty.
            Assert.Equal(new[] { "La póliza no tiene prima: queda pendiente de autorización." },
                Responder(() => Herramienta(_mdi, "Accion", "btn_Guardar")));
            Assert.Equal(0, Fila(poliza)["poliza"]);
            Assert.Equal("", Mensaje(poliza));

            Modulo(_mdi, "AUTORIZACION");
            Opcion(_mdi, "Temporales por aprobar");
            var lista = Assert.IsType<FrmListaPolizas>(_mdi.ActiveMdiChild);
            // The unsaved policy still reaches the authorization list with the state POR APROBAR.
            Assert.Contains(lista.Datos.Rows.Cast<DataRow>(), r => (string)r["cliente"] == "PANADERIA LA ESPIGA" && (string)r["estado"] == "POR APROBAR");
        }

        [Fact]
        public void UnAnexoTomaElSiguienteNumeroDeSuPoliza()
        {
            // Annexes come back as text and are parsed; if policy 1 has annexes "0" and "1",
            // ultimo is 1 and the new annex must be "2".
            var ultimo = _mdi.SesionWeb.Traer_Filtrado("EMI_POLIZAS_CONSULTA", new object[] { "001", 1 }).Tables[0]
                .Rows.Cast<DataRow>().Max(r => int.Parse((string)r["anexo"]));
            Modulo(_mdi, "EMISION");
            OpcionConDato("Anexo de inclusion", "1");
            var anexo = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Assert.Equal("COMERCIAL ANDINA S.A.", Fila(anexo)["cliente"]);
            // The annex loaded from policy 1 keeps its client and carries document type 10.
            Assert.Equal(10, Fila(anexo)["tipo_documento"]);

            Responder(Control<Button>(anexo, "bton_temporal").PerformClick);
            // Saving as temporary keeps policy number 1 and gives the next annex number.
            Assert.Equal(1, Fila(anexo)["poliza"]);
            Assert.Equal((ultimo + 1).ToString(), Fila(anexo)["anexo"]);
        }

        [Fact]
        public void LaRenovacionLaLiquidacionFlotanteYLaCopiaSiguenSusReglas()
        {
            Modulo(_mdi, "EMISION");
            OpcionConDato("Renovacion anterior", "1");
            var renovacion = Fila(Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild));
            // The renewal of policy 1 is checked as sum insured, start, end and document type, in
            // that order.
            Assert.Equal(new object[] { 175000m, new DateTime(2027, 3, 1), new DateTime(2028, 1, 1), 60 },
                new[] { renovacion["suma_asegurada"], renovacion["vigencia_desde"], renovacion["vigencia_hasta"], renovacion["tipo_documento"] });

            OpcionConDato("Anexo liquidacion flotante", "2");
            var liquidacion = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Assert.True(liquidacion.LiqFlotante);
            Assert.Equal(50, Fila(liquidacion)["tipo_documento"]);

            OpcionConDato("Copiar poliza", "2");
            var copia = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Responder(Control<Button>(copia, "bton_temporal").PerformClick);
            // The copy of policy 2 gets a new number and annex "0" but keeps the client.
            Assert.True((int)Fila(copia)["poliza"] > 2);
            Assert.Equal(new object[] { "0", "TRANSPORTES DEL PACIFICO" }, new[] { Fila(copia)["anexo"], Fila(copia)["cliente"] });
        }

        [Fact]
        public void LasConsultasListanLoPedidoYRechazanUnNumeroInvalido()
        {
            Modulo(_mdi, "EMISION");
            OpcionConDato("Polizas y anexos", "1");
            // Policy 1 is listed with annexes 0 and 1, in that order.
            Assert.Equal(new[] { "1/0", "1/1" }, Listado().Select(r => $"{r["poliza"]}/{r["anexo"]}"));

            OpcionConDato("Polizas por item", "PACIFICO");
            Assert.Equal(new[] { "TRANSPORTES DEL PACIFICO" }, Listado().Select(r => (string)r["cliente"]));

            var abiertas = _mdi.MdiChildren.Length;
            // A number that is not numeric gives a message and opens no window, so the child count
            // stays the same.
            Assert.Equal(new[] { "El número de póliza no es válido." }, OpcionConDato("Polizas y anexos", "uno"));
            Assert.Equal(abiertas, _mdi.MdiChildren.Length);
        }

        [Fact]
        public void LaRefacturacionListaLasPolizasEmitidasDeLaEmpresa()
        {
            Modulo(_mdi, "EMISION");
            Opcion(_mdi, "Refacturacion");
            var filas = Listado();
            Assert.Contains(filas, r => (int)r["poliza"] == 1);
            Assert.Contains(filas, r => (int)r["poliza"] == 2);
            // Every listed row must belong to company 001 and be in the EMITIDA state.
            Assert.All(filas, r => Assert.Equal(new object[] { "001", "EMITIDA" }, new[] { r["empresa"], r["estado"] }));
        }

        [Fact]
        public void ElMantenimientoListaElTemporalYAlGuardarloConservaSusNumeros()
        {
            var poliza = NuevaPoliza("LIBRERIA CENTRAL", "99");
            Responder(Control<Button>(poliza, "bton_temporal").PerformClick);
            var numero = (int)Fila(poliza)["poliza"];
            // Closing the policy makes the list below the only way back to it.
            poliza.Close();

            Opcion(_mdi, "Mantenimiento de temporales");
            var lista = Assert.IsType<FrmListaPolizas>(_mdi.ActiveMdiChild);
            var dgv = Control<DataGridView>(lista, "dgv_polizas");
            // Setting the current cell selects the row of the saved number; bton_abrir opens the
            // row of that cell.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["poliza"].Value == numero).Cells["cliente"];
            Control<Button>(lista, "bton_abrir").PerformClick();

            var abierta = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Assert.Equal("LIBRERIA CENTRAL", Fila(abierta)["cliente"]);
            Responder(Control<Button>(abierta, "bton_temporal").PerformClick);
            // Saving the reopened temporary again reports the same number and annex 0.
            Assert.Equal($"Póliza {numero} anexo 0 guardada como temporal.", Mensaje(abierta));
        }

        [Fact]
        public void UnaSegundaAccionEsperaALaPrimeraYGuardaUnaSolaVez()
        {
            // The control is built directly from the session's delegates, bypassing the menus, so
            // its busy state can be tested.
            var cn = new ConnectionInformation(_mdi.Acceso, _mdi.SesionWeb.Traer_Filtrado, _mdi.SesionWeb.Transaccion, _mdi.SesionWeb.TransaccionList, _mdi.SesionWeb.EjecutaString);
            var control = new PolizaControlWeb(_mdi.SesionWeb, _mdi, "2.1.1", cn);
            control.CrearPoliza(1);

            // While the first action's policy is still unsaved, a second action throws with this
            // message.
            Assert.Equal("Se está ejecutando una acción.", Assert.Throws<Exception>(() => control.CopiarPoliza()).Message);
            // Saving the first policy as temporary ends the action, so the next CrearPoliza is
            // accepted.
            Responder(Control<Button>(control.PolizaVista, "bton_temporal").PerformClick);
            control.CrearPoliza(1);
            var segunda = (FrmPoliza)control.PolizaVista;
            Control<TextBox>(segunda, "txt_prima").Text = "10";
            // The second policy is emitted with bton_guardar, with no message box, and the label
            // shows its own number.
            Assert.Empty(Responder(Control<Button>(segunda, "bton_guardar").PerformClick));
            Assert.Equal($"Póliza {Fila(segunda)["poliza"]} anexo 0 emitida.", Mensaje(segunda));
        }
    }
}
