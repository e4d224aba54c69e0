/*
 * Routes policy creation, copying and maintenance through a remote web service when the user
 * saves. Each public action refuses to start while another is marked in _operacion. Otherwise it
 * marks its kind and calls the base action, and if that call throws, it shows the error and clears
 * the mark. On success the mark stays set until the base raises one of the two save events. Their
 * handlers send the DataSet to the service, pass the returned policy number and annex to
 * ActualizarDatosDeAnexo along with the mark, and clear the mark in their finally blocks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MDI_SEGUROS.VELRIVO;
using MdlPolizasControl;
using System.Web.Services.Protocols;

namespace MDI_SEGUROS.ModuloEmision
{
    public class PolizaControlWeb : PolizaControl
    {
        /// <summary>
        /// Proxy to the remote service; both save handlers send their data through it, and only the
        /// constructors set it.
        /// </summary>
        private readonly Service _sesionWeb;
        /// <summary>
        /// Which action is in progress, with NADA meaning none; the actions start only when it is
        /// NADA, and it is forwarded to ActualizarDatosDeAnexo so the base knows which action
        /// produced the save.
        /// </summary>
        private Operacion _operacion;

        public PolizaControlWeb(Service srv, Form mdiParent, string opcionMenu, Common.ConnectionInformation connectionInformation) : base(mdiParent, opcionMenu, connectionInformation)
        {
            _sesionWeb = srv;
            // The save handlers are subscribed once, here, so however many actions run on this
            // control, one save reaches the service once.
            GuardarPolizaFinal += PolizaControlWeb_GuardarPolizaFinal;
            GuardarPolizaTemporal += PolizaControlWeb_GuardarPolizaTemporal;
        }

        /// <summary>
        /// Same as the other constructor but passes idModulo to the base; the handlers must be
        /// subscribed here too, or saves from a control built this way would never reach the
        /// service.
        /// </summary>
        public PolizaControlWeb(Service srv, Form mdiParent, string opcionMenu, Common.ConnectionInformation connectionInformation, int idModulo) : base(mdiParent, opcionMenu, connectionInformation, idModulo)
        {
            _sesionWeb = srv;
            GuardarPolizaFinal += PolizaControlWeb_GuardarPolizaFinal;
            GuardarPolizaTemporal += PolizaControlWeb_GuardarPolizaTemporal;
        }

        public void CrearPoliza(int ramo)

        {
            // Guard shared by every action: starting a second action while one is pending throws
            // to the caller instead of showing a message, because the throw sits outside the try.
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;
                base.CrearPoliza(ramo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al crear la póliza\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Only a failed start clears the mark here; on success it stays set until a save
                // handler's finally resets it, so without a save every later action throws at the
                // guard.
                _operacion = Operacion.NADA;
            }
        }

        public void CrearAnexo(int tipoDocumento)
        {
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;
                base.CrearAnexo(tipoDocumento);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al crear el anexo\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        public void CrearAplicacion(int tipoDocumento)
        {
            TipoDocumento = tipoDocumento;
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;

                // Unlike the other actions, an application is started through the annex
                // maintenance routine, with TipoDocumento already set from the argument.
                base.MantenimientoAnexoAplicaciones(ConnectionInformation);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al crear la aplicación\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        public void CrearAnexoLiqFlotante()
        {
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;
                base.CrearAnexoLiqFlotante();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al crear el anexo de liquidación flotante\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        public void CrearAnexoRenovacionAnterior()
        {
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                // Only this action is marked as temporary maintenance rather than CREAR_POLIZA,
                // and ActualizarDatosDeAnexo receives that mark when the renovation is saved.
                _operacion = Operacion.MANTEMIMIENTO_TEMPORALES;
                base.CrearAnexoRenovacionAnterior();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al crear la renovación\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        public void CopiarPoliza()
        {
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;
                base.CopiarPoliza();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al copiar la póliza\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        public void MantenimientoDeTemporales()
        {
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;
                base.MantenimientoDeTemporales();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al abrir las pólizas temporales\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        public void MantenimientoDeTemporalesPorAprobar()
        {
            if(_operacion!=Operacion.NADA)
                throw new Exception("Se está ejecutando una acción.");

            try
            {
                _operacion = Operacion.CREAR_POLIZA;
                base.MantenimientoDeTemporalesPorAprobar();


            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al abrir las pólizas por aprobar\n" + ex.Message, "PolizaControlWeb", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _operacion = Operacion.NADA;

            }
        }

        /// <summary>
        /// Handles the temporary-save event: the service returns a table whose first row carries
        /// the policy number and annex assigned to the saved document; an empty table makes Rows[0]
        /// throw, which lands in the general catch.
        /// </summary>
        private void PolizaControlWeb_GuardarPolizaTemporal(DateTime apertura, DataSet ds, bool generarfactura=true, bool liqFlotante=false)
        {
            try
            {
                System.Data.DataTable dt = _sesionWeb.GuardarPolizaTemporal(apertura, ds);
                int numeroNuevaPoliza = Convert.ToInt32(dt.Rows[0]["poliza"]);
                string nuevoAnexo = dt.Rows[0]["anexo"].ToString();
                // Example: a first row with poliza 1520 and anexo "3" yields
                // ActualizarDatosDeAnexo(1520, "3", GUARDAR_TEMPORAL, current mark, liqFlotante).
                ActualizarDatosDeAnexo(numeroNuevaPoliza, nuevoAnexo, Accion.GUARDAR_TEMPORAL, _operacion, liqFlotante);
            }
            catch (SoapException ex)
            {
                // The SoapException catch must stay above the general one; its static type selects
                // the overload that reads the service's own message from the fault detail.
                ProcesarExcepcion(ex);
                
            }
            catch (Exception ex)
            {
                ProcesarExcepcion(ex);
                
            }
            finally
            {
                // Runs after success and failure alike, so the next action can start after any
                // save attempt.
                _operacion=Operacion.NADA;
            }
        }

        /// <summary>
        /// Handles the final-save event; deseafacturar is forwarded to the service, and a non-empty
        /// MensajeError in the first row means the save was refused, so no annex data is updated
        /// and that text is shown instead.
        /// </summary>
        private void PolizaControlWeb_GuardarPolizaFinal(DateTime apertura, DataSet ds,bool deseafacturar, bool liqFlotante=false)
        {
            try
            {
                System.Data.DataTable dt = _sesionWeb.GuardarPolizaFinal(apertura, ds, deseafacturar);
                if (dt.Rows.Count > 0)
                {
                    string mensaje = dt.Rows[0]["MensajeError"].ToString();
                    if (string.IsNullOrEmpty(mensaje))
                    {
                        int numeroNuevaPoliza = Convert.ToInt32(dt.Rows[0]["poliza"]);
                        string nuevoAnexo = dt.Rows[0]["anexo"].ToString();
                        ActualizarDatosDeAnexo(numeroNuevaPoliza, nuevoAnexo, Accion.GUARDAR_FINAL, _operacion, liqFlotante);
                    }
                    else
                    {
                        MessageBox.Show(mensaje, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    // A table with no rows carries no policy data, so only a generic message is
                    // shown; finally still clears the mark.
                    MessageBox.Show("Ocurrio un error al procesar la póliza", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (SoapException ex)
            {
                ProcesarExcepcion(ex);
                
            }
            catch (Exception ex)
            {
                ProcesarExcepcion(ex);
                
            }
            finally
            {
                _operacion=Operacion.NADA;

            }
        }

        /// <summary>
        /// Both overloads show the text twice, in a message box and through the view's mensaje
        /// method; the cast requires PolizaVista to be a frm_Base.
        /// </summary>
        private void ProcesarExcepcion(SoapException ex)
        {
            // Walks Detail, its first child node and that node's attributes; if any is missing or
            // the ms:Message attribute is absent, the plain exception message is used.
            if (ex.Detail?.FirstChild?.Attributes?["ms:Message"] == null)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ((Utilidad_Base.frm_Base)PolizaVista).mensaje(ex.Message);
            }
            else
            {
                string mensajeClean = ex.Detail.FirstChild.Attributes["ms:Message"].Value;
                MessageBox.Show(mensajeClean, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ((Utilidad_Base.frm_Base)PolizaVista).mensaje(mensajeClean);
            }
        }

        /// <summary>
        /// Used for every non-SOAP error, including a missing column or an empty result table in
        /// the save handlers.
        /// </summary>
        private void ProcesarExcepcion(Exception ex)
        {
            MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            ((Utilidad_Base.frm_Base)PolizaVista).mensaje(ex.Message);
            
        }

    }
}
