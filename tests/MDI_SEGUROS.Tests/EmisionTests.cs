using System;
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
        private readonly mdiManager _mdi = Ingresar("admin", "admin123", 0);

        public void Dispose() => CerrarTodo();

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

        private static DataRow Fila(FrmPoliza poliza) => poliza.Datos.Tables["POLIZA"].Rows[0];

        private static string Mensaje(Form pantalla) => Control<Label>(pantalla, "lbl_mensaje").Text;

        [Fact]
        public void UnaPolizaNuevaSeGuardaTemporalYLuegoSeEmite()
        {
            var poliza = NuevaPoliza("FERRETERIA EL SOL", "420.50");
            Responder(Control<Button>(poliza, "bton_temporal").PerformClick);
            var numero = (int)Fila(poliza)["poliza"];
            Assert.True(numero > 2);
            Assert.Equal($"Póliza {numero} anexo 0 guardada como temporal.", Mensaje(poliza));

            Assert.Empty(Responder(() => Herramienta(_mdi, "Accion", "btn_Guardar")));
            Assert.Equal($"Póliza {numero} anexo 0 emitida.", Mensaje(poliza));
            var emitidas = _mdi.SesionWeb.Traer_Filtrado("EMI_POLIZAS_CONSULTA", new object[] { "001", numero }).Tables[0];
            Assert.Equal("FERRETERIA EL SOL", emitidas.Rows.Cast<DataRow>().Single()["cliente"]);
        }

        [Fact]
        public void UnaPolizaSinPrimaNoSeEmiteYQuedaPorAprobar()
        {
            var poliza = NuevaPoliza("PANADERIA LA ESPIGA", "0");
            Assert.Equal(new[] { "La póliza no tiene prima: queda pendiente de autorización." },
                Responder(() => Herramienta(_mdi, "Accion", "btn_Guardar")));
            Assert.Equal(0, Fila(poliza)["poliza"]);
            Assert.Equal("", Mensaje(poliza));

            Modulo(_mdi, "AUTORIZACION");
            Opcion(_mdi, "Temporales por aprobar");
            var lista = Assert.IsType<FrmListaPolizas>(_mdi.ActiveMdiChild);
            Assert.Contains(lista.Datos.Rows.Cast<DataRow>(), r => (string)r["cliente"] == "PANADERIA LA ESPIGA" && (string)r["estado"] == "POR APROBAR");
        }

        [Fact]
        public void UnAnexoTomaElSiguienteNumeroDeSuPoliza()
        {
            var ultimo = _mdi.SesionWeb.Traer_Filtrado("EMI_POLIZAS_CONSULTA", new object[] { "001", 1 }).Tables[0]
                .Rows.Cast<DataRow>().Max(r => int.Parse((string)r["anexo"]));
            Modulo(_mdi, "EMISION");
            Responder(() => Opcion(_mdi, "Anexo de inclusion"), pedir =>
            {
                Control<TextBox>(pedir, "txt_dato").Text = "1";
                Control<Button>(pedir, "bton_aceptar").PerformClick();
            });
            var anexo = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Assert.Equal("COMERCIAL ANDINA S.A.", Fila(anexo)["cliente"]);
            Assert.Equal(10, Fila(anexo)["tipo_documento"]);

            Responder(Control<Button>(anexo, "bton_temporal").PerformClick);
            Assert.Equal(1, Fila(anexo)["poliza"]);
            Assert.Equal((ultimo + 1).ToString(), Fila(anexo)["anexo"]);
        }

        [Fact]
        public void ElMantenimientoListaElTemporalYAlGuardarloConservaSusNumeros()
        {
            var poliza = NuevaPoliza("LIBRERIA CENTRAL", "99");
            Responder(Control<Button>(poliza, "bton_temporal").PerformClick);
            var numero = (int)Fila(poliza)["poliza"];
            poliza.Close();

            Opcion(_mdi, "Mantenimiento de temporales");
            var lista = Assert.IsType<FrmListaPolizas>(_mdi.ActiveMdiChild);
            var dgv = Control<DataGridView>(lista, "dgv_polizas");
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["poliza"].Value == numero).Cells["cliente"];
            Control<Button>(lista, "bton_abrir").PerformClick();

            var abierta = Assert.IsType<FrmPoliza>(_mdi.ActiveMdiChild);
            Assert.Equal("LIBRERIA CENTRAL", Fila(abierta)["cliente"]);
            Responder(Control<Button>(abierta, "bton_temporal").PerformClick);
            Assert.Equal($"Póliza {numero} anexo 0 guardada como temporal.", Mensaje(abierta));
        }

        [Fact]
        public void UnaSegundaAccionMientrasOtraCorreSeRechaza()
        {
            var cn = new ConnectionInformation(_mdi.Acceso, _mdi.SesionWeb.Traer_Filtrado, _mdi.SesionWeb.Transaccion, _mdi.SesionWeb.TransaccionList, _mdi.SesionWeb.EjecutaString);
            var control = new PolizaControlWeb(_mdi.SesionWeb, _mdi, "2.1.1", cn);
            control.CrearPoliza(1);

            Assert.Equal("Se está ejecutando una acción.", Assert.Throws<Exception>(() => control.CopiarPoliza()).Message);
        }
    }
}
