/*
 * Opens the emission windows and relays their saves. Policy entry points build a POLIZA DataSet
 * and show it in a FrmPoliza through AbrirPoliza; the DataSet is blank for CrearPoliza, or loaded
 * through TraerPoliza after prompting for a policy number. Query entry points run a stored
 * procedure and show the rows in a FrmListaPolizas through AbrirLista. AbrirPoliza relays the
 * form's save events as this class's GuardarPolizaTemporal and GuardarPolizaFinal.
 * ActualizarDatosDeAnexo writes the resulting numbers back into whichever FrmPoliza PolizaVista
 * holds.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Common;

#endregion

namespace MdlPolizasControl
{
    public enum Operacion
    {
        NADA,
        CREAR_POLIZA,
        MANTEMIMIENTO_TEMPORALES
    }

    public enum Accion
    {
        GUARDAR_TEMPORAL,
        GUARDAR_FINAL
    }

    public delegate void GuardarPolizaTemporalHandler(DateTime apertura, DataSet ds, bool generarfactura = true, bool liqFlotante = false);

    public delegate void GuardarPolizaFinalHandler(DateTime apertura, DataSet ds, bool deseafacturar, bool liqFlotante = false);

    /// <summary>
    /// Opens the policy, draft and query screens of the emission module and raises their saves.
    /// </summary>
    public class PolizaControl
    {
        /// <summary>
        /// tipo_documento value written by CrearAnexoLiqFlotante; AbrirTemporales reopens drafts
        /// that carry this value with liqFlotante set.
        /// </summary>
        private const int TipoAnexoLiqFlotante = 50;
        /// <summary>
        /// tipo_documento value written by CrearAnexoRenovacionAnterior, whose annex also moves
        /// both validity dates one year on.
        /// </summary>
        private const int TipoAnexoRenovacion = 60;

        private readonly Form _mdiParent;
        private readonly string _opcionMenu;

        public event GuardarPolizaTemporalHandler GuardarPolizaTemporal;
        public event GuardarPolizaFinalHandler GuardarPolizaFinal;

        public PolizaControl(Form mdiParent, string opcionMenu, ConnectionInformation cn)
        {
            _mdiParent = mdiParent;
            _opcionMenu = opcionMenu;
            ConnectionInformation = cn;
        }

        public PolizaControl(Form mdiParent, string opcionMenu, ConnectionInformation cn, int idModulo) : this(mdiParent, opcionMenu, cn)
        {
        }

        public ConnectionInformation ConnectionInformation { get; }
        public int TipoDocumento { get; set; }
        /// <summary>
        /// Holds the last FrmPoliza or FrmListaPolizas opened or saved from; ActualizarDatosDeAnexo
        /// acts only when it is a FrmPoliza.
        /// </summary>
        public Form PolizaVista { get; private set; }

        #region ACCIONES

        /// <summary>
        /// Starts from the blank row and fills empresa, metodo and ramo; poliza stays 0 and anexo
        /// empty until a save reports numbers.
        /// </summary>
        public void CrearPoliza(int ramo)
        {
            var ds = FrmPoliza.NuevaPoliza();
            var fila = ds.Tables["POLIZA"].Rows[0];
            fila["empresa"] = ConnectionInformation.Acceso.Empresa;
            fila["metodo"] = ConnectionInformation.Acceso.Metodo;
            fila["ramo"] = ramo;
            AbrirPoliza(ds, false);
        }

        public void CrearAnexo(int tipoDocumento)
        {
            // Stored so that MantenimientoAnexoAplicaciones can later reuse the same document
            // type; it stays 0 until set.
            TipoDocumento = tipoDocumento;
            AbrirAnexo(ConnectionInformation, TipoDocumento, false, false);
        }

        public void MantenimientoAnexoAplicaciones(ConnectionInformation cn)
        {
            // The given connection is used only to load the policy; usuario is still stamped from
            // this instance's ConnectionInformation.
            AbrirAnexo(cn, TipoDocumento, false, false);
        }

        public void CrearAnexoLiqFlotante()
        {
            AbrirAnexo(ConnectionInformation, TipoAnexoLiqFlotante, true, false);
        }

        public void CrearAnexoRenovacionAnterior()
        {
            AbrirAnexo(ConnectionInformation, TipoAnexoRenovacion, false, true);
        }

        public void CopiarPoliza()
        {
            var ds = TraerPoliza(ConnectionInformation);
            if (ds == null) return;
            var fila = ds.Tables["POLIZA"].Rows[0];
            // Resetting poliza and tipo_documento to 0 makes the copy a new policy rather than an
            // annex; TraerPoliza has already cleared anexo.
            fila["poliza"] = 0;
            fila["tipo_documento"] = 0;
            AbrirPoliza(ds, false);
        }

        public void MantenimientoDeTemporales()
        {
            AbrirTemporales("TEMPORAL");
        }

        public void MantenimientoDeTemporalesPorAprobar()
        {
            AbrirTemporales("POR APROBAR");
        }

        public void ConsultaDePolizasYAnexos()
        {
            var texto = FrmPedirDato.Pedir("Consulta de pólizas y anexos", "Póliza (vacío = todas):");
            if (texto == null) return;
            int poliza = 0;
            // Blank input leaves poliza at 0, which queries all policies. Input such as '12a'
            // fails TryParse and is rejected, while a negative number like '-5' parses and is
            // sent.
            if (texto.Trim() != "" && !int.TryParse(texto.Trim(), out poliza))
            {
                MessageBox.Show("El número de póliza no es válido.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AbrirLista("EMI_POLIZAS_CONSULTA", new object[] { ConnectionInformation.Acceso.Empresa, poliza }, false);
        }

        public void ConsultaDePolizasPorItem()
        {
            var texto = FrmPedirDato.Pedir("Consulta de pólizas por ítem", "Texto del ítem:");
            if (texto == null) return;
            // The text is trimmed but not otherwise checked, so an empty entry still runs the
            // query.
            AbrirLista("EMI_POLIZAS_POR_ITEM", new object[] { ConnectionInformation.Acceso.Empresa, texto.Trim() }, false);
        }

        #endregion

        public void ActualizarDatosDeAnexo(int poliza, string anexo, Accion accion, Operacion operacion, bool liqFlotante)
        {
            var vista = PolizaVista as FrmPoliza;
            // Nothing happens when PolizaVista is a list or null; only GUARDAR_FINAL passes
            // emitida true and locks the form.
            if (vista == null) return;
            var final = accion == Accion.GUARDAR_FINAL;
            vista.MostrarNumeros(poliza, anexo, final);
            vista.mensaje(final
                ? $"Póliza {poliza} anexo {anexo} emitida."
                : $"Póliza {poliza} anexo {anexo} guardada como temporal.");
        }

        #region BASICO

        private void AbrirAnexo(ConnectionInformation cn, int tipoDocumento, bool liqFlotante, bool renovacion)
        {
            var ds = TraerPoliza(cn);
            if (ds == null) return;
            var fila = ds.Tables["POLIZA"].Rows[0];
            fila["tipo_documento"] = tipoDocumento;
            if (renovacion)
            {
                // NuevaPoliza keeps its today-based defaults when the source dates are DBNull, so
                // these casts find a DateTime; each boundary moves one year later.
                fila["vigencia_desde"] = ((DateTime)fila["vigencia_desde"]).AddYears(1);
                fila["vigencia_hasta"] = ((DateTime)fila["vigencia_hasta"]).AddYears(1);
            }
            AbrirPoliza(ds, liqFlotante);
        }

        private DataSet TraerPoliza(ConnectionInformation cn)
        {
            try
            {
                var texto = FrmPedirDato.Pedir("Emisión -- " + _opcionMenu, "Número de póliza:");
                if (texto == null) return null;
                int poliza;
                // Zero, negatives and non-numbers are rejected; ' 42 ' trims to 42 and is
                // accepted, while '0' is refused.
                if (!int.TryParse(texto.Trim(), out poliza) || poliza <= 0)
                {
                    MessageBox.Show("El número de póliza no es válido.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                var resultado = cn.TraerFiltrado("EMI_POLIZA_TRAER", new object[] { cn.Acceso.Empresa, poliza });
                // A null result, no tables or no rows all mean the policy is missing; only the
                // first row of the first table is used.
                if (resultado == null || resultado.Tables.Count == 0 || resultado.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show($"La póliza {poliza} no existe.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                var ds = FrmPoliza.NuevaPoliza(resultado.Tables[0].Rows[0]);
                // Anexo is cleared so the window starts without an annex number until a save
                // supplies one.
                ds.Tables["POLIZA"].Rows[0]["anexo"] = "";
                return ds;
            }
            catch (Exception ex)
            {
                // Any failure in prompting, querying or copying shows a warning and returns null,
                // which every caller takes as opening nothing.
                MessageBox.Show("Ocurrio un error al traer la póliza\n" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        private void AbrirPoliza(DataSet ds, bool liqFlotante)
        {
            // Stamped on every FrmPoliza this class opens, replacing any usuario copied from the
            // source row.
            ds.Tables["POLIZA"].Rows[0]["usuario"] = ConnectionInformation.Acceso.Usuario;
            var vista = new FrmPoliza(ds, liqFlotante) { Text = "Emisión -- " + _opcionMenu, MdiParent = _mdiParent };
            vista.GuardarPolizaTemporal += (apertura, datos, generarfactura, liq) =>
            {
                // Each relay first points PolizaVista back at its own form, because a window
                // opened since may have replaced it and ActualizarDatosDeAnexo works on
                // PolizaVista.
                PolizaVista = vista;
                GuardarPolizaTemporal?.Invoke(apertura, datos, generarfactura, liq);
            };
            vista.GuardarPolizaFinal += (apertura, datos, deseafacturar, liq) =>
            {
                PolizaVista = vista;
                GuardarPolizaFinal?.Invoke(apertura, datos, deseafacturar, liq);
            };
            PolizaVista = vista;
            vista.Show();
        }

        private void AbrirTemporales(string estado)
        {
            var lista = AbrirLista("EMI_TEMPORALES", new object[] { ConnectionInformation.Acceso.Empresa, estado }, true);
            if (lista == null) return;
            // Subscribing after Show is enough, because AbrirRegistro is raised only on a later
            // double-click or button press.
            lista.AbrirRegistro += fila =>
            {
                var ds = FrmPoliza.NuevaPoliza(fila);
                // A draft whose tipo_documento equals TipoAnexoLiqFlotante, 50, reopens with
                // liqFlotante true; any other type opens with liqFlotante false.
                AbrirPoliza(ds, Convert.ToInt32(ds.Tables["POLIZA"].Rows[0]["tipo_documento"]) == TipoAnexoLiqFlotante);
            };
        }

        private FrmListaPolizas AbrirLista(string procedimiento, object[] parametros, bool permiteAbrir)
        {
            try
            {
                var resultado = ConnectionInformation.TraerFiltrado(procedimiento, parametros);
                var datos = resultado != null && resultado.Tables.Count > 0 ? resultado.Tables[0] : new DataTable("POLIZA");
                var lista = new FrmListaPolizas(datos, permiteAbrir) { Text = "Emisión -- " + _opcionMenu, MdiParent = _mdiParent };
                PolizaVista = lista;
                lista.Show();
                return lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al consultar las pólizas\n" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Null tells AbrirTemporales to skip subscribing.
                return null;
            }
        }

        #endregion
    }
}
