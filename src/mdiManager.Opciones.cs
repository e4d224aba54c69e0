/*
 * Routes a choice made in the options tree of the main MDI window to the screen, dialog or report
 * tied to that menu entry, and then keeps the clicked node from staying selected. Each node
 * carries an object array in DataKey. Element 8 is the option code, element 6 a help file path and
 * element 7 a number passed to the policy and annex creation flows. The tree's own Tag holds the
 * code of the module whose menu is loaded. Entries coded "0" or "1.0" open help; every other entry
 * goes through a two-level switch, first on the module code and then on the option code, so the
 * same option code can open different screens in different modules. Screens are built from the
 * session's access object and data delegates, or from a ConnectionInformation bundling them, and
 * are shown through cargar_pantallas, cargar_pantallasReporte or directly as MDI children.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Modelo;
using MDI_SEGUROS.ModuloEmision;
using MdlAutorizaciones;
using MdlAutorizaciones.Dialogos;
using MdlAutorizaciones.Parametros;
using MdlBrokers.Movimientos;
using MdlBrokers.Parametros;
using MdlBrokers.Reportes.Consulta;
using MdlCajaBanco.Clasificaciones;
using MdlCajaBanco.Consultas;
using MdlCajaBanco.Movimientos;
using MdlCajaBanco.Movimientos.Cruces;
using MdlCajaBanco.Movimientos.PagosCXP;
using MdlCajaBanco.Parametros;
using MdlCajaBanco.Proveedores;
using MdlCajaBanco.Reportes;
using MdlContabilidad.Automatizaciones;
using MdlContabilidad.Integracion;
using MdlContabilidad.Movimientos;
using MdlContabilidad.Parametros;
using MdlContabilidad.TrapasosCuentas;
using MdlCuentasPorCobrar.Movimiento;
using MdlCuentasPorCobrar.Parametros;
using MdlCuentasPorCobrar.Reporte;
using MdlCuentasPorPagar.Movimientos;
using MdlCuentasPorPagar.Parametros;
using MdlCuentasPorPagar.Reportes.Consulta;
using MdlEFact.Movimientos;
using MdlEntidades.Movimientos;
using MdlEntidades.Parametros;
using MdlEntidades.Reportes.Consulta;
using MdlEntidadesControl.MenuParametros;
using MdlPistasAuditoria.Configuracion;
using MdlPistasAuditoria.EliminarPistas;
using MdlPolizasControl;
using MdlPolizasEmisionUI.Consultas;
using MdlPolizasEmisionUI.Impresion;
using MdlPolizasEmisionUI.MenuMovimientos;
using MdlPolizasEmisionUI.MenuParametros;
using MdlPolizasEmisionUI.MenuParametros.AsignacionRamos;
using MdlPolizasEmisionUI.MenuParametros.Canales_De_Venta;
using MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos.ClasificacionCoberturas;
using MdlPolizasEmisionUI.MenuParametros.Textos.Accesorios;
using MdlPolizasEmisionUI.MenuParametros.Textos.Coberturas;
using MdlPolizasEmisionUI.MenuParametros.Textos.Deducibles;
using MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones;
using MdlPolizasEmisionUI.MenuParametros.Textos.GirosDeNegocios;
using MdlPolizasEmisionUI.MenuParametros.Textos.Objetos;
using MdlPolizasEmisionUI.MenuParametros.Textos.OtrosServicios;
using MdlPolizasEmisionUI.MenuParametros.Textos.Ramos;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosAsistencia;
using MdlPolizasEmisionUI.MenuMovimientos.Garantias;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosCarroceriaDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosClasesDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosColoresDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosServicioDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosTiposDe;
using MdlPolizasReportes.Consultas;
using MdlPolizasReportes.Consultas.EstadisticasEmision;
using MdlPolizasReportes.Consultas.Formas;
using MdlPolizasReportes.Consultas.Produccion;
using MdlPolizasReportes.Consultas.Produccion.Anual;
using MdlPolizasReportes.Consultas.Produccion.Impaga;
using MdlPolizasReportes.Consultas.Produccion.Pagada;
using MdlPolizasReportes.Impresion.Dialogos;
using MdlReaseguros.Movimientos;
using MdlReaseguros.Movimientos.Dialogos;
using MdlReaseguros.Parametros;
using MdlReaseguros.Reportes.Consulta;
using MdlSeguridad.Metodos_Trabajar;
using MdlSeguridad.Mantenimientos;
using MdlSeguridad.Permisos;
using MdlSeguridad.Reportes;
using MdlSiniestro.Movimientos;
using MdlSiniestro.Parametros;
using Common;
using MdlSiniestro.Reportes.Consultas;
using MDI_SEGUROS.ModuloReaseguroCedido;
using UserControls.Reportes.Forms.Emision;
using MdlEntidadesControl.Reportes.Consulta;
using MdlEFact.Reportes;
using MdlEFact.Parametros;
using Common_UI.Documentos;
using UserControls.Reportes.Rpt.Seguridad;
using UserControls.Reportes.Forms.Contabilidad;
using MdlArchivoDigital;
using MdlSistemas;

namespace MDI_SEGUROS
{
    public partial class mdiManager : Form
    {
        /// <summary>
        /// Handles BeforeSelect of the Infragistics options tree, which runs before the nodes in
        /// e.NewSelections become selected; setting e.Cancel to true stops that selection. Only the
        /// first new node is used. The handler reads its option code, shows help for parent-level
        /// entries, and otherwise builds the matching form and hands it to one of the window's
        /// opening helpers. It then clears and cancels the selection, so the tree works as a
        /// launcher rather than keeping a current item.
        /// </summary>
        private void tree_opciones_BeforeSelect(object sender, BeforeSelectEventArgs e)
        {
            // The wait cursor and the disabled tree cover the whole dispatch, including form
            // constructors that may query the database, and they keep a second click from starting
            // another screen while this one is still being built.
            Cursor.Current = Cursors.WaitCursor;
            tree_opciones.Enabled = false;

            try
            {
                // Built once per selection, before even the empty-selection check, from Acceso and
                // five session delegates. Every branch that takes cn receives this same instance,
                // and some branches read its TraerFiltrado and Transaction members instead of
                // going to SesionWeb directly.
                ConnectionInformation cn = new ConnectionInformation(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, this.SesionWeb.TransaccionList, this.SesionWeb.EjecutaString);

                // An empty selection ends the handler at once. The return still runs the finally
                // block that restores the cursor and the tree, but it skips the e.Cancel
                // assignment that follows the try block.
                if (e.NewSelections.Count <= 0)
                    return;

                    //modificar el texto de la pantalla que se abrirá con el nombre del menu seleccionado.
                    _pantallaSeleccionada = e.NewSelections[0].Text;

                    //verificación que el formulario que se carga sea un formulario hijo.
                    string opcionHijo;
                    // Guards only the read of the option code. If DataKey is not an object array,
                    // or has fewer than nine elements, the cast or the index throws, the message
                    // is shown as a warning and the handler returns without opening anything. A
                    // null element 8 throws nothing here: Convert.ToString turns it into an empty
                    // string, which matches no option case later, so nothing opens and the node is
                    // still deselected.
                    try
                    {
                        // Element 8 of the node's key array is the option code. Each module switch
                        // reads it again. For example, a node whose element 8 is "1.4", shown
                        // while the tree's Tag is "1", ends up opening SEGURI_Usu.
                        opcionHijo = Convert.ToString(((object[])(e.NewSelections[0].DataKey))[8]);

                    }
                    catch (Exception ex)
                    {
                        // The exception text is shown as it is, so the user sees the cast or index
                        // message rather than a menu-specific one.
                        MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Leaving here skips both e.Cancel assignments in the handler, so the
                        // selection of this node is not cancelled; only the cursor and the tree
                        // state are restored, by the finally block.
                        return;
                    }

                    //nivel padre
                    if (opcionHijo == "0" || opcionHijo == "1.0")
                    {
                        //ayuda 
                        try
                        {
                            // Re-reads the key array for the help case. Element 6 is the path of
                            // the help file; the `as` cast gives null when that element is missing
                            // or not a string, and a null path is then treated like an empty one.
                            Object[] arrayInputs = (object[])e.NewSelections[0].DataKey;
                            string filePath = arrayInputs[6] as string;

                            // The help keyword comes from the node's own Tag, not from the tree's
                            // Tag, which holds the module code. A Tag that is not a string becomes
                            // null and falls back to the table of contents.
                            String keyNodoAyuda = e.NewSelections[0].Tag as String;
                            // A parent-level node with no help file does nothing and returns, so
                            // parent entries never reach the module dispatch below, whatever their
                            // module.
                            if (String.IsNullOrEmpty(filePath))
                                return;

                            // Help.ShowHelp with HelpNavigator.KeywordIndex opens the file at its
                            // index and looks up the node's keyword; without a keyword, the file
                            // opens at its table of contents instead.
                            if (!String.IsNullOrEmpty(keyNodoAyuda))
                                Help.ShowHelp(this, filePath, HelpNavigator.KeywordIndex, keyNodoAyuda);
                            else
                                Help.ShowHelp(this, filePath, HelpNavigator.TableOfContents);
                            // Like the other early returns, this one bypasses the code that
                            // deselects the node and sets e.Cancel, so a help node can become the
                            // selected node.
                            return;
                        }

                        catch
                        {
                            // Any failure while reading the key array or opening the help file
                            // ends up here. Unlike the other two catch blocks, this one hides the
                            // exception text and shows a fixed message with the Hand icon.
                            MessageBox.Show("No se puede mostrar la ayuda.", "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        // The tree's Tag holds the code of the module whose menu is loaded in the
                        // tree. If Tag is null, ToString throws a NullReferenceException that the
                        // outer catch shows as a warning, and no screen opens.
                        string opcionPadre = tree_opciones.Tag.ToString();

                        // Dispatches on the module code first, because option codes repeat across
                        // modules: "1.2.1", for instance, opens a broker commission screen under
                        // "8" and a client screen under "9". A module code with no case here opens
                        // nothing, but the node is still deselected and the selection cancelled
                        // below.
                        switch (opcionPadre)
                        {

                            #region "MODULO DE SEGURIDAD"


                            // Security module. Its screens get Acceso plus a subset of the session
                            // delegates; the last delegate differs per screen (GuMoEliProc, Grabar
                            // or both), so a screen's constructor signature decides which
                            // delegates are passed.
                            case "1":

                                // Reads the same element 8 as opcionHijo; every module switch
                                // repeats this cast-and-convert rather than reusing the value read
                                // earlier.
                                switch (Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.1":
                                        // cargar_pantallas receives both the selected node and the
                                        // new form, whereas cargar_pantallasReporte, used
                                        // elsewhere, receives only the form. The choice between
                                        // them is fixed per option in this switch.
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Grupo(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, this.SesionWeb.GuMoEliProc));
                                        break;
                                    case "1.2":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Modulos(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, this.SesionWeb.GuMoEliProc));
                                        break;

                                    case "1.3":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Pantalla(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, this.SesionWeb.GuMoEliProc));
                                        break;
                                    case "1.4":
                                        // SEGURI_Usu is the only security screen here that
                                        // receives both Grabar and GuMoEliProc besides
                                        // Traer_Filtrado and Transaccion.
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Usu(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, this.SesionWeb.Grabar, this.SesionWeb.GuMoEliProc));
                                        break;
                                    case "1.5":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_UsuEmp(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion,this.SesionWeb.GuMoEliProc));
                                        break;
                                    case "2.1":
                                        // SEGURI_Empresa receives Grabar in the position where the
                                        // other security screens receive GuMoEliProc.
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Empresa(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion,this.SesionWeb.Grabar));
                                        break;
                                    case "2.2":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Metodo(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion,this.SesionWeb.GuMoEliProc));
                                        break;
                                    case "3.1":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_Permisos(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, this.SesionWeb.GuMoEliProc));
                                        break;
                                    case "3.2":
                                        // FrmMerge is built with no session arguments, so whatever
                                        // it needs from the session is not supplied by this
                                        // handler.
                                        cargar_pantallas(e.NewSelections[0], new FrmMerge());
                                        break;
                                    case "4.1":
                                        // The two list screens for users and groups only read
                                        // data, so they get just Acceso and Traer_Filtrado.
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_ListUsuarios(this.Acceso, this.SesionWeb.Traer_Filtrado));
                                        break;
                                    case "4.2":
                                        // Positional arguments for the SEGURI_REPORTES_VARIOS
                                        // query: company, method, an empty string and the number
                                        // 3. Their order has to match what the query expects,
                                        // because Traer_Filtrado receives them as a plain object
                                        // array.
                                        object[] parametros = new object[] { Acceso.Empresa, Acceso.Metodo, "", 3 };
                                        // Runs synchronously on the UI thread while the tree is
                                        // disabled. The result must hold at least two tables; with
                                        // fewer, indexing the second table throws an
                                        // IndexOutOfRangeException that the outer catch shows as a
                                        // warning.
                                        DataSet resultSet = SesionWeb.Traer_Filtrado("SEGURI_REPORTES_VARIOS", parametros);

                                        // The first table is renamed DETALLE_GRUPOS and the second
                                        // IMAGEN, so the DataSet hands the report tables under
                                        // those fixed names whatever names the query returned.
                                        resultSet.Tables[0].TableName = "DETALLE_GRUPOS";
                                        resultSet.Tables[1].TableName = "IMAGEN";

                                        // The whole DataSet, both tables included, becomes the
                                        // report's data source.
                                        var rpt = new rptListadoGrupos
                                        {
                                            DataSource = resultSet
                                        };
                                        // The report shows the name of the user currently logged
                                        // in, taken from Acceso.
                                        rpt.lblUsuario.Text = Acceso.Usuario;

                                        // Builds the report pages before the preview opens, so the
                                        // preview shows a finished document.
                                        rpt.CreateDocument();
                                        // Invoke the Preview.
                                        var printTool = new ReportPrintTool(rpt);
                                        // Hides the parameters panel; the data have already been
                                        // fetched, so the preview opens straight on the document.
                                        printTool.AutoShowParametersPanel = false;
                                        // This preview is opened by the DevExpress print tool
                                        // itself rather than through cargar_pantallas or
                                        // cargar_pantallasReporte, so it takes neither helper's
                                        // handling.
                                        printTool.ShowPreview();


                                        break;
                                    case "4.3":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_UsuarioPorGrupo(this.Acceso, this.SesionWeb.Traer_Filtrado));
                                        break;
                                    case "4.4":
                                        cargar_pantallas(e.NewSelections[0], new SEGURI_OpcionesPorGrupo(this.Acceso, this.SesionWeb.Traer_Filtrado));
                                        break;
                                }

                                break;

                            #endregion

                            #region "REPORTE DE CATALOGOS"

                            // Broker and commission entries. Options that open as regular screens
                            // go through cargar_pantallas with the node; the listings and
                            // processes go through cargar_pantallasReporte.
                            case "8":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.1.1":
                                        // SaldosIniciales receives only the company code and the
                                        // Transaccion delegate, not the whole Acceso object.
                                        cargar_pantallasReporte(new SaldosIniciales(Acceso.Empresa, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.1":
                                        cargar_pantallas(e.NewSelections[0], new BrokersComisiones(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.3":
                                        cargar_pantallas(e.NewSelections[0], new Conciliacion(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.4":
                                        cargar_pantallasReporte(new Broker_SubAgente(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.5":
                                        cargar_pantallasReporte(new LiquidacionComisiones(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.6":
                                        // Here the delegates come before Acceso, in the reverse
                                        // order of most constructors in this module.
                                        cargar_pantallasReporte(new frmAjusteComisiones(this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, Acceso));
                                        break;
                                    case "1.2.7":
                                        cargar_pantallasReporte(new frmDocumentosHabilitantes(this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, Acceso));
                                        break;
                                    case "1.2.8":
                                        // Options "1.2.8" and "1.2.9" open the same
                                        // frmAsignaBroker screen; the last argument, an empty
                                        // string or "AJUSTE", is what sets them apart.
                                        cargar_pantallas(e.NewSelections[0], new frmAsignaBroker(Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, ""));
                                        break;
                                    case "1.2.9":
                                        cargar_pantallas(e.NewSelections[0], new frmAsignaBroker(Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, "AJUSTE"));
                                        break;
                                    case "1.3.1":
                                        cargar_pantallasReporte(new ListadoProdSin(Acceso, this.SesionWeb.Traer_Filtrado));
                                        break;
                                    case "1.3.2":
                                        // Options "1.3.2" and "1.3.3" share
                                        // ListadoLiberacionComision and differ only in the number
                                        // passed second, 1 or 2.
                                        ListadoLiberacionComision frmListadoLC = new ListadoLiberacionComision(Acceso, 1, SesionWeb.Traer_Filtrado);

                                        cargar_pantallasReporte(frmListadoLC);
                                        break;
                                    case "1.3.3":
                                        ListadoLiberacionComision frmListadoLSC = new ListadoLiberacionComision(Acceso, 2, SesionWeb.Traer_Filtrado);

                                        cargar_pantallasReporte(frmListadoLSC);
                                        break;

                                    case "1.3.4":
                                        // This account statement opens as a regular screen through
                                        // cargar_pantallas, although it sits among the listings
                                        // that use cargar_pantallasReporte.
                                        frmEstadoCtaBroker frmEstadosCta = new frmEstadoCtaBroker(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmEstadosCta);
                                        break;

                                    case "1.3.5":
                                        // frmReporteAgentes is built from cn alone, the connection
                                        // bundle created at the start of the handler.
                                        frmReporteAgentes frmRepAgentes = new frmReporteAgentes(cn);

                                        cargar_pantallasReporte(frmRepAgentes);
                                        break;

                                    case "1.3.6":

                                        // This commission query gets only EjecutaString, not
                                        // Acceso or the other delegates.
                                        FrmConsultaComisiones frmConsultaC = new FrmConsultaComisiones(SesionWeb.EjecutaString);
                                        cargar_pantallasReporte(frmConsultaC);
                                        break;
                                }
                                break;

                            #endregion

                            #region "MODULO ENTIDADES"

                            // Entity module: classification parameters, client maintenance and
                            // entity reports. All of its options open through cargar_pantallas
                            // with the selected node.
                            case "9":
                                switch (Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.1.2":
                                        cargar_pantallas(e.NewSelections[0], new Tipos_de_Clasificacion(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.1.3":
                                        cargar_pantallas(e.NewSelections[0], new valor_clasif(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.1":
                                        // Option "1.2.1" here opens the client screen, while the
                                        // same code under module "8" opens broker commissions.
                                        cargar_pantallas(e.NewSelections[0], new Clientes_V2(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.2":
                                        cargar_pantallas(e.NewSelections[0], new FrmInactivarClientes(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.3":
                                        cargar_pantallas(e.NewSelections[0], new GruposEconomicos(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.4":
                                        // ENT_ListaNegra is passed "NEG" as its last argument.
                                        cargar_pantallas(e.NewSelections[0], new ENT_ListaNegra(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, "NEG"));
                                        break;
                                    case "1.2.5":
                                        cargar_pantallas(e.NewSelections[0], new ENT_ListaNegraManual(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;
                                    case "1.2.6":
                                        // FrmEntidadEstab receives only EjecutaString from the
                                        // session.
                                        cargar_pantallas(e.NewSelections[0], new FrmEntidadEstab(SesionWeb.EjecutaString));
                                        break;
                                    case "1.2.7":
                                        cargar_pantallas(e.NewSelections[0], new FrmEntidadDocumentos(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion, SesionWeb.EjecutaString));
                                        break;
                                    case "1.3.2":
                                        cargar_pantallas(e.NewSelections[0], new frmRptEntidades(this.Acceso, this.SesionWeb.Traer_Filtrado));
                                        break;
                                    case "1.3.3":
                                        cargar_pantallas(e.NewSelections[0], new frmClientesDinamico(SesionWeb.Traer_Filtrado));
                                        break;
                                    case "1.3.4":
                                        cargar_pantallas(e.NewSelections[0], new FrmDescargarDocumentos(this.Acceso, SesionWeb.Traer_Filtrado, SesionWeb.EjecutaString));
                                        break;
                                }

                                break;

                            #endregion

                            #region "SINIESTROS"

                            // Claims module. Parameter screens come first, claim movements and
                            // processes in the "2.x" codes, reports in the "3.x" codes.
                            case "10":
                                switch (Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.1":
                                        cargar_pantallas(e.NewSelections[0], new FrmCausa(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;

                                    case "1.2":
                                        cargar_pantallas(e.NewSelections[0], new frmEfecto(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;

                                    case "1.3":
                                        // The last argument, 10, is the same value as this
                                        // module's code in the outer switch.
                                        frmDocumentosConceptos frm = new frmDocumentosConceptos(this.Acceso.Empresa, this.Acceso.Metodo, 10);
                                        // This form takes its data access through events rather
                                        // than through its constructor, so both handlers are
                                        // attached before the form is passed to cargar_pantallas.
                                        frm.Transaction += SesionWeb.Transaccion;
                                        frm.TraerFiltrado += SesionWeb.Traer_Filtrado;
                                        cargar_pantallas(e.NewSelections[0], frm);

                                        break;

                                    case "1.4":
                                        cargar_pantallas(e.NewSelections[0], new frmOpciones(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;

                                    case "1.5":
                                        cargar_pantallas(e.NewSelections[0], new FrmDocumentos(this.Acceso, this.SesionWeb.Traer_Filtrado, this.SesionWeb.Transaccion));
                                        break;

                                    case "1.8":
                                        // frmReservaMinimaRamo and frmParametros, under "1.9", get
                                        // only Acceso and no data delegates.
                                        cargar_pantallas(e.NewSelections[0], new frmReservaMinimaRamo(this.Acceso));
                                        break;

                                    case "1.9":
                                        cargar_pantallas(e.NewSelections[0], new frmParametros(this.Acceso));
                                        break;
                                    case "2.1":
                                        // frmSiniestrosV2 receives EjecutaString on top of the
                                        // usual three arguments.
                                        cargar_pantallas(e.NewSelections[0], new frmSiniestrosV2(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.EjecutaString));
                                        break;

                                    case "2.2":
                                        // Acceso.Metodo goes through Convert.ToInt32; a value that
                                        // is not a valid integer throws a FormatException, which
                                        // the outer catch shows, and the screen does not open.
                                        cargar_pantallas(e.NewSelections[0], new FrmControlDocumentos(Acceso.Empresa, Convert.ToInt32(Acceso.Metodo), Acceso.Usuario, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.TransaccionList));
                                        break;

                                    case "2.4":
                                        cargar_pantallas(e.NewSelections[0], new FrmCierreOrdenesSiniestros(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;


                                    case "2.5":
                                        cargar_pantallasReporte(new frmReservas(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "2.6":
                                        // frmOrdenPago receives both the single delegates and the
                                        // cn bundle built from them.
                                        cargar_pantallasReporte(new frmOrdenPago(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, cn));
                                        break;

                                    case "2.7":
                                        // Options "2.7" and "2.8" open the same frmRecuperos with
                                        // the Grabar and Leer delegates; the last argument,
                                        // "RECUPERO" or "SALVAMENTO", is what sets them apart.
                                        cargar_pantallasReporte(new frmRecuperos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Grabar, SesionWeb.Leer, "RECUPERO"));
                                        break;

                                    case "2.8":
                                        cargar_pantallasReporte(new frmRecuperos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Grabar, SesionWeb.Leer, "SALVAMENTO"));
                                        break;

                                    case "2.9":
                                        cargar_pantallasReporte(new frmActaFiniquito(cn));
                                        break;

                                    case "3.1":
                                        cargar_pantallasReporte(new Listado_Siniestro(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.2":
                                        cargar_pantallasReporte(new PerfilesSiniestro(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.3":
                                        // frmMovimientosSiniestro opens in two ways: without a
                                        // fifth argument here, and with "PagadosGenerales" under
                                        // option "3.6". The reinsurance module opens the
                                        // "PagadosGenerales" form as well.
                                        cargar_pantallasReporte(new frmMovimientosSiniestro(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.4":
                                        // Options "3.4" and "3.5" share RptInventarioReserva and
                                        // differ only in the last argument, "normal" or
                                        // "contabilidad".
                                        cargar_pantallasReporte(new RptInventarioReserva(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "normal"));
                                        break;

                                    case "3.5":
                                        cargar_pantallasReporte(new RptInventarioReserva(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "contabilidad"));
                                        break;

                                    case "3.6":
                                        cargar_pantallasReporte(new frmMovimientosSiniestro(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "PagadosGenerales"));
                                        break;

                                    case "3.8":
                                        // The "3.8" to "3.13" reports get Traer_Filtrado, with
                                        // Transaccion and Acceso only where their constructors ask
                                        // for them. Codes "3.7" and "3.11" have no case, so they
                                        // open nothing in this module.
                                        cargar_pantallasReporte(new frmFlujoSiniestro(SesionWeb.Traer_Filtrado));
                                        break;
                                    case "3.9":
                                        cargar_pantallasReporte(new FrmConsultaFacturasPendientes(SesionWeb.Traer_Filtrado));
                                        break;
                                    case "3.10":
                                        cargar_pantallasReporte(new frmFacturaSiniestro(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso));
                                        break;
                                    case "3.12":
                                        cargar_pantallasReporte(new FrmDetalleSiniestro(Acceso, SesionWeb.Traer_Filtrado));
                                        break;
                                    case "3.13":
                                        cargar_pantallasReporte(new FrmResumenSiniestros(SesionWeb.Traer_Filtrado , Acceso));
                                        break;

                                }
                                break;

                            #endregion

                            #region "CAJA Y BANCO"

                            // Cash and bank module. The case labels are not in numeric order
                            // ("1.2.15" comes before "1.2.2"); a switch on strings matches exact
                            // text, so the order of the cases has no effect.
                            case "11":
                                switch (Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.1.1":
                                        cargar_pantallas(e.NewSelections[0], new BCO_Parametros(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    case "1.1.2":
                                        cargar_pantallas(e.NewSelections[0], new BCO_Bancos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.3":
                                        cargar_pantallas(e.NewSelections[0], new BCO_Doc(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.4":
                                        cargar_pantallas(e.NewSelections[0], new BCO_TipMov(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.5":
                                        cargar_pantallas(e.NewSelections[0], new BCO_Clasif(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.6":
                                        cargar_pantallas(e.NewSelections[0], new BCO_ValClasif(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.7":
                                        cargar_pantallas(e.NewSelections[0], new BCO_RechazCheq(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.8":
                                        cargar_pantallas(e.NewSelections[0], new BCO_ConsecBco(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.1.11":
                                        // BCO_ParametrosGenerales receives Grabar but no
                                        // Transaccion.
                                        cargar_pantallas(e.NewSelections[0], new BCO_ParametrosGenerales(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Grabar));
                                        break;
                                    case "1.2.1":
                                        cargar_pantallas(e.NewSelections[0], new BCO_DefCtas(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.2.10":
                                        cargar_pantallas(e.NewSelections[0], new BCO_InfBancMan(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.2.11":
                                        // BCO_Concil is the only screen here that receives
                                        // PguardarTransaccionMuchos in place of Grabar.
                                        cargar_pantallas(e.NewSelections[0], new BCO_Concil(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.PguardarTransaccionMuchos));
                                        break;
                                    case "1.2.12":
                                        cargar_pantallas(e.NewSelections[0], new BCO_DocPendient(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.2.13":
                                        cargar_pantallas(e.NewSelections[0], new Proveedor(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.2.15":
                                        // This group of movement screens receives Leer where the
                                        // parameter screens above receive Transaccion.
                                        cargar_pantallas(e.NewSelections[0], new BCO_Transferencias(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "1.2.18":
                                        cargar_pantallas(e.NewSelections[0], new BCO_NotaDebito_Cxp(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "1.2.2":
                                        cargar_pantallas(e.NewSelections[0], new BCO_DepositoChequeRecibo(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "1.2.3":
                                        cargar_pantallas(e.NewSelections[0], new BCO_NC_Asiento(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "1.2.4":
                                        cargar_pantallas(e.NewSelections[0], new BCO_ChequesCxp(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "1.2.5":
                                        cargar_pantallas(e.NewSelections[0], new BCO_ND_Asiento(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "1.2.6":
                                        cargar_pantallas(e.NewSelections[0], new BCO_AtencionOP(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.2.7":
                                        cargar_pantallas(e.NewSelections[0], new BCO_SolicPag(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.2.8":
                                        cargar_pantallas(e.NewSelections[0], new BCO_CompCheq(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;
                                    case "1.2.9":
                                        cargar_pantallas(e.NewSelections[0], new BCO_InfBancAut(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "1.3.1":
                                        cargar_pantallasReporte(new RPTListadoMov(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer));
                                        break;
                                    case "1.3.3":
                                        cargar_pantallasReporte(new RPTDocumentosPend(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer));
                                        break;
                                    case "1.3.4":
                                        cargar_pantallasReporte(new RPTInformesBancarios(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer));
                                        break;
                                    case "1.3.6":
                                        // Options "1.3.6" and "1.3.7" open RPTListadoCheques with
                                        // 1 or 2 as the last argument.
                                        cargar_pantallasReporte(new RPTListadoCheques(Acceso, SesionWeb.Traer_Filtrado,  1));
                                        break;
                                    case "1.3.7":
                                        cargar_pantallasReporte(new RPTListadoCheques(Acceso, SesionWeb.Traer_Filtrado, 2));
                                        break;
                                    case "1.3.9":
                                        // These account and listing screens go through
                                        // cargar_pantallas even though they sit among the "1.3.x"
                                        // reports, most of which use cargar_pantallasReporte.
                                        cargar_pantallas(e.NewSelections[0], new CXCEstadoCtaAnticipos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer));
                                        break;
                                    case "1.3.10":
                                        cargar_pantallas(e.NewSelections[0], new RPTListadoAnticipos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer));
                                        break;
                                    case "1.3.11":
                                        cargar_pantallas(e.NewSelections[0], new frmListadoChequesCobro(Acceso, SesionWeb.Traer_Filtrado));
                                        break;
                                    case "2.1.1":
                                        cargar_pantallas(e.NewSelections[0], new CJA_TipMovC(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "2.1.2":
                                        cargar_pantallas(e.NewSelections[0], new BCO_Consec(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "2.1.3":
                                        cargar_pantallas(e.NewSelections[0], new CJA_TOtros(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    case "2.1.4":
                                        // BCO_TTarjCredito takes Grabar before Transaccion, the
                                        // reverse of its neighbours.
                                        cargar_pantallas(e.NewSelections[0], new BCO_TTarjCredito(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Grabar, SesionWeb.Transaccion));
                                        break;
                                    case "2.2.1":
                                        // BCO_Recibos is built with exactly the same arguments
                                        // under "2.2.1" and "2.2.5", so both entries open the same
                                        // screen in the same way.
                                        cargar_pantallas(e.NewSelections[0], new BCO_Recibos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));

                                        break;
                                    case "2.2.2":
                                        cargar_pantallas(e.NewSelections[0], new BCO_CrucesEntidad(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));

                                        break;
                                    case "2.2.4":
                                        cargar_pantallas(e.NewSelections[0], new BCO_CrucesGrupo(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    case "2.2.5":
                                        cargar_pantallas(e.NewSelections[0], new BCO_Recibos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));

                                        break;
                                    // Both "1.2.17" and "2.2.7" open BCO_CHKPROTESTADO, so the
                                    // same screen can be reached from two places in the menu.
                                    case "1.2.17":
                                    case "2.2.7":
                                        cargar_pantallas(e.NewSelections[0], new BCO_CHKPROTESTADO(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;
                                    // Option "2.2.8" matches but does nothing; the node is still
                                    // deselected and the selection cancelled after the switch.
                                    case "2.2.8":
                                        break;
                                    case "2.3.1":
                                        cargar_pantallas(e.NewSelections[0], new RPTListadoCobros(Acceso, SesionWeb.Traer_Filtrado));
                                        break;
                                    case "2.4.1":
                                        cargar_pantallasReporte(new PolizasXRecibos(Acceso, SesionWeb.Traer_Filtrado));
                                        break;
                                }
                                break;
                            #endregion

                            #region "REASEGURADORES"

                            // Reinsurance module. Several of its forms get MdiParent set here,
                            // before cargar_pantallas, and one, under "4.12", is shown directly as
                            // a child without that helper.
                            case "12":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    //parametros
                                    case "1.1":
                                        // The reinsurer maintenance form gets the two data
                                        // delegates but not Acceso.
                                        cargar_pantallas(e.NewSelections[0], new frmMantenimientoReaseguradora(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;



                                    //contratos
                                    case "2.1.1":
                                        // frmContratos receives a label and a contract type.
                                        // "2.1.1" passes "NO PROPORCIONAL" with NoProporcional;
                                        // "2.1.2", "2.1.3" and "2.1.4" all pass "PROPORCIONAL"
                                        // with Quebranto, Proporcional and Excedente respectively,
                                        // so only the enum value tells those three apart.
                                        cargar_pantallas(e.NewSelections[0], new frmContratos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "NO PROPORCIONAL", ClaseReaseguro.TipoProporcional.NoProporcional));
                                        break;

                                    //contratos
                                    case "2.1.2":
                                        cargar_pantallas(e.NewSelections[0], new frmContratos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "PROPORCIONAL", ClaseReaseguro.TipoProporcional.Quebranto));
                                        break;

                                    //contratos
                                    case "2.1.3":
                                        cargar_pantallas(e.NewSelections[0], new frmContratos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "PROPORCIONAL", ClaseReaseguro.TipoProporcional.Proporcional));
                                        break;

                                    //contratos
                                    case "2.1.4":
                                        cargar_pantallas(e.NewSelections[0], new frmContratos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "PROPORCIONAL", ClaseReaseguro.TipoProporcional.Excedente));
                                        break;

                                    //reaseguro manual
                                    case "2.3":
                                        // FrmReaseguroManual is built from cn alone for the plain
                                        // entry; the "AJUSTE" and "CONSULTA" entries also pass a
                                        // mode and EjecutaString.
                                        FrmReaseguroManual frmManual = new FrmReaseguroManual(cn);
                                        // The MDI parent is set here, before the form is passed to
                                        // cargar_pantallas.
                                        frmManual.MdiParent = this;


                                        cargar_pantallas(e.NewSelections[0], frmManual);
                                        break;

                                    //reaseguro manual
                                    case "2.4":
                                        // The adjustment variant of the manual distribution form
                                        // gets "AJUSTE" and EjecutaString on top of cn.
                                        FrmReaseguroManual frmManualAjuste = new FrmReaseguroManual(cn,"AJUSTE", SesionWeb.EjecutaString);
                                        frmManualAjuste.MdiParent = this;


                                        cargar_pantallas(e.NewSelections[0], frmManualAjuste);
                                        break;

                                    //cargar documentos
                                    case "2.5":
                                        // frmControlDocumentos is built with no arguments, unlike
                                        // FrmControlDocumentos in the claims module, which takes
                                        // company, method, user and delegates.
                                        cargar_pantallas(e.NewSelections[0], new frmControlDocumentos());
                                        break;


                                    //orden de pago
                                    case "2.7":
                                        cargar_pantallas(e.NewSelections[0], new OrdenPago(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    //generar borderaux
                                    case "2.9":

                                        frmGenerarBorderAux frmGenerarBAux = new frmGenerarBorderAux(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        // The bordereau generation goes through
                                        // cargar_pantallasReporte, so only the form is passed,
                                        // without the node.
                                        cargar_pantallasReporte(frmGenerarBAux);

                                        break;

                                    //validación de reaseguros
                                    case "2.12":
                                        // frmReaseguroValidacion receives Traer_Filtrado both
                                        // directly and inside cn.
                                        frmReaseguroValidacion frmValidacion = new frmReaseguroValidacion(SesionWeb.Traer_Filtrado, cn);
                                        frmValidacion.MdiParent = this;
                                        cargar_pantallas(e.NewSelections[0], frmValidacion);
                                        break;

                                    //cierre de distribucion de contratos
                                    case "2.13":
                                        FrmCierreContReaseguros frmCierreCont = new FrmCierreContReaseguros(cn);
                                        frmCierreCont.MdiParent = this;
                                        cargar_pantallas(e.NewSelections[0], frmCierreCont);
                                        break;

                                    case "2.14":
                                        FrmReaseguroLiqFlotante frmLiqFlotante = new FrmReaseguroLiqFlotante(SesionWeb.Traer_Filtrado, Acceso);
                                        frmLiqFlotante.MdiParent = this;
                                        cargar_pantallas(e.NewSelections[0], frmLiqFlotante);

                                        break;

                                    //Consultar distribuciones
                                    case "3.1":
                                        // The consultation variant passes "CONSULTA" and, unlike
                                        // the "2.3" and "2.4" entries, leaves MdiParent for
                                        // cargar_pantallas to handle.
                                        FrmReaseguroManual frmManualConsulta = new FrmReaseguroManual(cn, "CONSULTA", SesionWeb.EjecutaString);
                                        cargar_pantallas(e.NewSelections[0], frmManualConsulta);
                                        break;



                                    //bordero de distribucion
                                    case "4.1":
                                        cargar_pantallasReporte(new FrmRptBorderoDistribucion(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    //resumen general
                                    case "4.2":
                                        cargar_pantallasReporte(new rptResumenReaseguro(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;


                                    case "4.3":
                                        // Same construction as claims option "3.6", so this entry
                                        // opens the general paid claims movements from the
                                        // reinsurance menu.
                                        cargar_pantallasReporte(new frmMovimientosSiniestro(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, "PagadosGenerales"));
                                        break;

                                    //emision de borderaux
                                    case "4.4":
                                        // rptBorderauxWeb is the only form here that receives the
                                        // whole SesionWeb object instead of single delegates.
                                        cargar_pantallasReporte(new rptBorderauxWeb(Acceso, SesionWeb));
                                        break;

                                    //estado de cuenta de los reaseguradores
                                    case "4.5":
                                        cargar_pantallasReporte(new frmEstadoReaseguradora(SesionWeb.Traer_Filtrado));
                                        break;


                                    //polizas
                                    case "4.6":
                                        // ListadoPolizasV2 is opened with "reaseguro" here; the
                                        // receivables and emission modules open it with "emision".
                                        cargar_pantallasReporte(new ListadoPolizasV2(cn, "reaseguro"));
                                        break;


                                    //cumulos
                                    case "4.7":
                                        cargar_pantallasReporte(new FrmCumulos(SesionWeb.Traer_Filtrado, Acceso));
                                        break;

                                    //estado de cuenta Trimestral
                                    case "4.8":
                                        cargar_pantallasReporte(new FrmCtaTecTrimestral(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso));
                                        break;

                                    //consulata dinámica de reaseguros
                                    case "4.9":
                                        cargar_pantallasReporte(new frmReaseguroDinamico(SesionWeb.Traer_Filtrado, Acceso));
                                        break;

                                    //estado de cuenta coaseguradora
                                    case "4.10":
                                        cargar_pantallasReporte(new frmEstadoCoaseguradora(SesionWeb.Traer_Filtrado, Acceso));
                                        break;

                                    //cumulos generales
                                    case "4.11":
                                        cargar_pantallas(e.NewSelections[0], new FrmCumuloGeneral(Acceso, SesionWeb.Traer_Filtrado));
                                        break;
                                    
                                    //cumulos_cliente
                                    case "4.12":
                                        // Built from cn and Acceso.
                                        frmCumulosPorCliente frmCumulosCliente = new frmCumulosPorCliente(cn, Acceso);
                                        // Made a child of this window and shown at once, without
                                        // going through cargar_pantallas or
                                        // cargar_pantallasReporte.
                                        frmCumulosCliente.MdiParent = this;
                                        frmCumulosCliente.Show();
                                        break;
                                    
                                    //reaseguros por clausula
                                    case "4.13":
                                        cargar_pantallas(e.NewSelections[0], new frmReasegurosPorContrato());
                                        break;
                                    
                                       //facultativos emitidos
                                    case "4.14.1":
                                        // Options "4.14.1" and "4.14.2" build FrmPolizasReaseguro
                                        // with the same arguments, so both open the same screen.
                                        cargar_pantallas(e.NewSelections[0], new FrmPolizasReaseguro(Acceso, SesionWeb.Traer_Filtrado));

                                        break;

                                    case "4.14.2":
                                        cargar_pantallas(e.NewSelections[0], new FrmPolizasReaseguro(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "4.15":
                                        cargar_pantallas(e.NewSelections[0], new FrmRptBordero(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                   case "4.16":
                                        // Written with its full namespace because both
                                        // MdlReaseguros.Reportes.Consulta and
                                        // MdlCuentasPorCobrar.Reporte are imported and each has a
                                        // FrmPerfilCartera; the receivables module opens the other
                                        // one under its option "3.9".
                                        cargar_pantallas(e.NewSelections[0], new MdlReaseguros.Reportes.Consulta.FrmPerfilCartera(SesionWeb.Traer_Filtrado));
                                        break;



                                }
                                break;

                            #endregion

                            #region "CONTABILIDAD"

                            // Accounting module: parameter screens under "1.x", catalogs and
                            // movements under "2.x", reports under "3.x", and integration under
                            // "4.1".
                            case "13":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {

                                    case "1.1":
                                        cargar_pantallas(e.NewSelections[0], new CON_Param(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //tipos de asientos
                                    case "1.2":
                                        cargar_pantallas(e.NewSelections[0], new CON_TAsiento(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //clases de documentos
                                    case "1.3":
                                        cargar_pantallas(e.NewSelections[0], new CON_TDocumentos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //consecutivos
                                    case "1.4":
                                        cargar_pantallas(e.NewSelections[0], new CON_Consec(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //relacion de cuentas por costo

                                    case "1.5":
                                        cargar_pantallas(e.NewSelections[0], new CON_RCtaCos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //bloqueo de contabilidad

                                    case "1.6":
                                        // CON_BloqCon receives GuMoEliProc in place of Grabar.
                                        cargar_pantallas(e.NewSelections[0], new CON_BloqCon(Acceso, SesionWeb.Traer_Filtrado,  SesionWeb.Transaccion,SesionWeb.GuMoEliProc));
                                        break;
                                    
                                    //clasificaciones

                                    case "1.7":
                                        cargar_pantallas(e.NewSelections[0], new CON_Clasif(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    case "1.8":
                                        cargar_pantallas(e.NewSelections[0], new CON_ValClasif(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    
                                    //plantillas de asientos
                                    
                                    case "1.9":
                                        cargar_pantallas(e.NewSelections[0], new ConPlantillaAsiento(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;
                                    
                                    //indicadores
                                    
                                    case "1.10":
                                        // CON_IngresoIndicadores receives no Grabar delegate,
                                        // unlike the other parameter screens in this module.
                                        cargar_pantallas(e.NewSelections[0], new CON_IngresoIndicadores(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    //catalogo de cuentas
                                    case "2.1.1":
                                        cargar_pantallas(e.NewSelections[0], new CON_Cuentas(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //catalogo de costos
                                    case "2.1.2":
                                        // CON_Costos receives both Grabar and GuMoEliProc.
                                        cargar_pantallas(e.NewSelections[0], new CON_Costos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar, SesionWeb.GuMoEliProc));
                                        break;
                                    
                                    //catalogo de asientos
                                    
                                    case "2.2":
                                        cargar_pantallas(e.NewSelections[0], new CON_AsiClasificacion(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //ingreso de asientos
                                    case "2.3":
                                        cargar_pantallas(e.NewSelections[0], new CON_Asiento(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //asientos modelo
                                    case "2.4":
                                        cargar_pantallas(e.NewSelections[0], new CON_Modelos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    //liquidación de cuentas de resultado
                                    case "2.5":
                                        // The results liquidation and the opening-entry transfer
                                        // receive LeerTransaccion instead of Transaccion.
                                        cargar_pantallasReporte(new CON_LiquidarCuentaDeResultados(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.LeerTransaccion));
                                        break;

                                    case "2.6.1":
                                        cargar_pantallasReporte(new CON_TrasladoCuentasAsientoInicial(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.LeerTransaccion));
                                        break;

                                    //reclasificacion de cuentas por costos
                                    case "2.6.2":
                                        cargar_pantallas(e.NewSelections[0], new CON_TrasCos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.GuMoEliProc));
                                        break;

                                    //Contabilizar asientos.
                                    case "2.7":
                                        cargar_pantallas(e.NewSelections[0], new CON_ContAsientos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.Grabar));
                                        break;

                                    case "2.10":
                                        cargar_pantallasReporte(new GenAsientoPrimasAnticipadas(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "2.11":
                                        // GenAsientoRRC takes the delegates first and Acceso last,
                                        // the reverse of most forms in this module.
                                        cargar_pantallasReporte(new GenAsientoRRC(SesionWeb.Transaccion, SesionWeb.Traer_Filtrado, Acceso));
                                        break;

                                    case "2.12":
                                        // The unposting process receives Leer and Grabar rather
                                        // than Transaccion.
                                        cargar_pantallasReporte(new CON_DescontabilizarAsientos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Leer, SesionWeb.Grabar));
                                        break;

                                    //liquidación de primas anticipadas
                                    case "2.13":
                                        // The advance premium liquidation is built from cn and
                                        // Acceso.
                                        CON_LiquidacionPrimaAnticipada frmLiquida = new CON_LiquidacionPrimaAnticipada(cn, Acceso);
                                        // Made a child of this window and shown directly, skipping
                                        // both opening helpers.
                                        frmLiquida.MdiParent = this;
                                        frmLiquida.Show();
                                        break;

                                    //liberacion RRC
                                    case "2.14":
                                        cargar_pantallasReporte(new GenAsientoLiberacionRRC(SesionWeb.Transaccion, SesionWeb.Traer_Filtrado, Acceso));
                                        break;

                                    // Option "2.15" matches but opens nothing; the node is still
                                    // deselected afterwards.
                                    case "2.15":
                                        break;

                                    //Remayorizar
                                    
                                    case "2.16":
                                        cargar_pantallasReporte(new CON_Remayorizar(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;
                                    
                                    //Proceso de traslado de primas anticipadas
                                    case "2.17":

                                        cargar_pantallasReporte(new FrmProcesoPrimasAnt(Acceso, SesionWeb.Traer_Filtrado));

                                        break;

                                    //catalogo de cuentas
                                    case "3.1":
                                        cargar_pantallasReporte(new ConCatalogoCuentas(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    //catalogo de costos
                                    case "3.2":
                                        cargar_pantallasReporte(new CON_CatalogoCostos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    //diario general
                                    case "3.3":
                                        cargar_pantallasReporte(new CON_DiarioGeneral(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    //mayor general
                                    case "3.4":
                                        // The general ledger is the only accounting report here
                                        // that also receives EjecutaString.
                                        cargar_pantallasReporte(new CON_MayorGeneral(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.EjecutaString));
                                        break;

                                    //balance de saldos
                                    case "3.5":

                                            // The trial balance gets "BC" as its third argument
                                            // and opens through cargar_pantallas, although the
                                            // other "3.x" reports use cargar_pantallasReporte.
                                            CON_BalanceComprobacion frmBC = new CON_BalanceComprobacion(Acceso, SesionWeb.Traer_Filtrado, "BC");
                                            cargar_pantallas(e.NewSelections[0], frmBC);


                                        break;

                                    //otros
                                    case "3.8":
                                        cargar_pantallasReporte(new CON_CostoXCuenta(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.9":
                                        cargar_pantallasReporte(new CON_Indicadores(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.10":
                                        cargar_pantallasReporte(new CON_ConsultaIndice(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.11":
                                        cargar_pantallasReporte(new CON_FormularioB31(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.12":
                                        cargar_pantallasReporte(new CON_FormularioB32(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.13":
                                        cargar_pantallasReporte(new CON_EstadoCtaContable(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    // Opens RamosCoberturas, the same form that emission option
                                    // "1.4.3" opens, built from cn and shown directly as a child.
                                    case "3.1.1.1":
                                        RamosCoberturas frmRamCob = new RamosCoberturas(cn);
                                        frmRamCob.MdiParent = this;
                                        frmRamCob.Show();
                                        break;

                                    //integracion
                                    case "4.1":
                                        // INT_DOCVAR is the only form in this handler that
                                        // receives GuMoEliTranPro. This case sits between the
                                        // "3.x" cases; a string switch matches exact text, so its
                                        // position has no effect.
                                        cargar_pantallas(e.NewSelections[0], new INT_DOCVAR(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.GuMoEliTranPro));
                                        break;
                                    
                                    case "3.14":
                                        cargar_pantallasReporte(new CON_BalanceGeneralEJ(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.15":
                                        // Written with its full namespace because MdlSri is not
                                        // among the imported namespaces.
                                        cargar_pantallasReporte(new MdlSri.ImpuestosXml(SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.17":
                                        cargar_pantallasReporte(new FrmRptDocElectronicos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.18":
                                        cargar_pantallasReporte(new UserControls.Reportes.Forms.Contabilidad.FrmRptRRC(Acceso, SesionWeb.Traer_Filtrado));
                                        break;
                                }

                                break;

                            #endregion

                            #region "CUENTAS POR COBRAR"



                            // Receivables module: parameters under "1.x", processes under "2.x",
                            // reports under "3.x".
                            case "14":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {

                                    case "1.1":
                                        cargar_pantallas(e.NewSelections[0], new CXCTProvisiones(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "1.2":
                                        cargar_pantallas(e.NewSelections[0], new CXC_Consec(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;

                                    //tipos de conceptos cxc

                                    case "1.3":
                                        cargar_pantallas(e.NewSelections[0], new frmTpoConceptoCXCfac(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;


                                    //parametros generales
                                    case "1.4":
                                        cargar_pantallas(e.NewSelections[0], new CXC_genParametros(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;

                                    case "2.1":
                                        // The debt aging report receives only Traer_Filtrado.
                                        cargar_pantallasReporte(new CXC_AntiguedadDeuda(SesionWeb.Traer_Filtrado));
                                        break;

                                    //Provisiones

                                    case "2.2":
                                        cargar_pantallasReporte(new CXC_Provisiones(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    //Notas de Crédito

                                    case "2.4":
                                        // CXC_Nota_Credito takes the delegates before Acceso.
                                        cargar_pantallasReporte(new CXC_Nota_Credito(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso));
                                        break;

                                    //Ingreso de Facturas

                                    case "2.5":
                                        cargar_pantallasReporte(new CXC_Ingreso_Factura(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;

                                    case "2.6":
                                        // CXC_CastigoCartera takes its arguments in a different
                                        // order: Traer_Filtrado, Transaccion, Acceso and then
                                        // Grabar.
                                        cargar_pantallas(e.NewSelections[0], new CXC_CastigoCartera(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso, SesionWeb.Grabar));
                                        break;

                                    case "2.7":
                                        cargar_pantallas(e.NewSelections[0], new FrmGenFacCoaseguro(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    //Listado de Cobranzas

                                    case "3.1.1":
                                        cargar_pantallas(e.NewSelections[0], new CXCListadoCobranzas(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    //Listado de saldos por broker

                                    case "3.1.2":
                                        cargar_pantallas(e.NewSelections[0], new CXCListadoSaldos(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    //Listado de vencimientos por broker

                                    case "3.1.3":
                                        cargar_pantallas(e.NewSelections[0], new CXCListadoVencimientos(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    //Estado de cuenta por cobranza

                                    case "3.1.4":
                                        cargar_pantallas(e.NewSelections[0], new CXC_EstadoCuentaCobranza(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.EjecutaString));

                                        break;


                                    //Estado de Cuenta

                                    case "3.2":
                                        cargar_pantallas(e.NewSelections[0], new CXC_EstadoCuenta(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.EjecutaString));

                                        break;

                                    case "3.3":
                                        cargar_pantallasReporte(new FrmPerfilCarteraProyeccion(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.4":
                                        // This report receives company and method both as separate
                                        // values and inside Acceso.
                                        cargar_pantallasReporte(new CXC_PolizasBroker(this.Acceso.Empresa, this.Acceso.Metodo, Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.5":
                                        cargar_pantallas(e.NewSelections[0], new CXCEstadoCtaBroker(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "3.6":
                                        // The same ListadoPolizasV2 in "emision" mode that
                                        // emission option "4.1" opens.
                                        cargar_pantallasReporte(new ListadoPolizasV2(cn, "emision"));
                                        break;

                                    case "3.7":
                                        cargar_pantallas(e.NewSelections[0], new FrmCarteraVencidaRangos(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.8":
                                        cargar_pantallasReporte(new CXC_CarteraBroker(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.9":
                                        // This is the receivables FrmPerfilCartera, built from cn,
                                        // as opposed to the reinsurance one that takes only
                                        // Traer_Filtrado.
                                        cargar_pantallasReporte(new MdlCuentasPorCobrar.Reporte.FrmPerfilCartera(cn));
                                        break;

                                    case "3.10":
                                        cargar_pantallas(e.NewSelections[0], new frmReporteDinamico(SesionWeb.Traer_Filtrado));
                                        break;

                                    case "3.11":
                                        cargar_pantallasReporte(new frmHistoricoPolizas(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;


                                }
                                break;

                            #endregion

                            #region "MODULO DE EMISION"

                            

                            // Emission module. It mixes three ways of opening: cargar_pantallas,
                            // direct child windows with MdiParent set in an object initializer,
                            // and PolizaControlWeb or PolizaControl helpers that receive this
                            // window and the option code.
                            case "17":
                                // The option code is kept in a variable because several branches
                                // pass it on to PolizaControlWeb and PolizaControl. Being declared
                                // in a section of the outer switch, its scope is the whole outer
                                // switch block.
                                var opcion = Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]);
                                switch (opcion)
                                {

                                        #region "PARAMETROS"

                                        //Ubicación geográfica opción "1.1" del menú
                                    case "1.1":
                                            // The full namespace is needed here because
                                            // UbicacionGeografica is both the class and the last
                                            // namespace segment, and that namespace is not
                                            // imported.
                                            cargar_pantallas(e.NewSelections[0], new MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica.UbicacionGeografica(cn));
                                            break;

                                        //Canales de venta opción "1.2" del menú
                                    case "1.2":
                                            cargar_pantallas(e.NewSelections[0], new Canales_de_Venta(cn));
                                            break;

                                        //Tablas referenciales opción "1.3" del menú
                                    case "1.3":
                                            cargar_pantallas(e.NewSelections[0], new Tablas_Referenciales(cn));
                                            break;

                                        //Ramos opción "1.4.1" del submenú
                                    case "1.4.1":
                                            // The object initializer sets MdiParent before Show,
                                            // so the form opens as a child of this window without
                                            // going through cargar_pantallas.
                                            var frmRamosParametros = new RamosParametros(cn) { MdiParent = this };
                                            frmRamosParametros.Show();
                                            break;

                                        //Coberturas opción "1.4.3" del submenú
                                    case "1.4.3":
                                            var frmRamosCoberturas = new RamosCoberturas(cn) { MdiParent = this };
                                            frmRamosCoberturas.Show();
                                            break;

                                        //Clausulas opción "1.4.4" del submenú
                                    case "1.4.4":
                                            var frmRamosClausulas = new RamosClausulas(cn) { MdiParent = this };
                                            frmRamosClausulas.Show();
                                            break;

                                        //Deducibles opción "1.4.5" del submenú
                                    case "1.4.5":
                                            var frmRamosDeducibles = new RamosDeducibles(cn) { MdiParent = this };
                                            frmRamosDeducibles.Show();
                                            break;

                                        //Exclusiones opción "1.4.6" del submenú
                                    case "1.4.6":
                                            var frmRamosExclusiones = new RamosExclusiones(cn) { MdiParent = this };
                                            frmRamosExclusiones.Show();
                                            break;

                                        //Objetos opción "1.4.7" del submenú
                                    case "1.4.7":
                                            var frmRamosObjetos = new RamosObjetos(cn) { MdiParent = this };
                                            frmRamosObjetos.Show();
                                            break;

                                        //Accesorios opción "1.4.8" del submenú
                                    case "1.4.8":
                                            var frmRamosAccesorios = new RamosAccesorios(cn) { MdiParent = this };
                                            frmRamosAccesorios.Show();
                                            break;

                                        //Subramos opción "1.4.9" del submenú
                                    case "1.4.9":
                                            var frmRamosSubRamos = new RamosSubRamos(cn) { MdiParent = this };
                                            frmRamosSubRamos.Show();
                                            break;

                                        //Giros o actividades de negocio opción "1.4.10" del submenú
                                    case "1.4.10":
                                            var frmRamosGiros = new RamosGirosDeNegocios(cn) { MdiParent = this };
                                            frmRamosGiros.Show();
                                            break;

                                        //Otros Servicios opción "1.4.11" del submenú
                                    case "1.4.11":
                                            // Written with its full namespace because both the
                                            // AsignacionRamos and the Textos.OtrosServicios
                                            // namespaces are imported and each has a
                                            // DlgOtrosServicios; option "1.6.14" opens the other
                                            // one.
                                            cargar_pantallas(e.NewSelections[0], new MdlPolizasEmisionUI.MenuParametros.AsignacionRamos.DlgOtrosServicios(cn));
                                            break;

                                        //Validación y clasificación de Coberturas opción "1.4.12" del submenú
                                    case "1.4.12":
                                            var frmClasificacionCoberturas = new DlgClasificacionCoberturas(cn) { MdiParent = this };
                                            frmClasificacionCoberturas.Show();
                                            break;

                                        //Parámetros Generales opción "1.5" del submenú
                                    case "1.5":
                                            // Written with its full namespace, which also keeps
                                            // this variable, named frm, separate from the frm
                                            // variables in the claims and payables switches, each
                                            // of which lives in its own switch block.
                                            var frm = new MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.Parametros_Generales(cn);
                                            cargar_pantallas(e.NewSelections[0], frm);
                                            break;

                                        //Textos: Ramos opción "1.6.1" del submenú
                                    case "1.6.1":
                                            cargar_pantallas(e.NewSelections[0], new MdlPolizasEmisionUI.MenuParametros.Textos.Clausulas.DlgClausulas(cn));
                                            break;

                                        //Textos: Coberturas opción "1.6.2" del submenú
                                    case "1.6.2":
                                            cargar_pantallas(e.NewSelections[0], new DlgCoberturas(cn));
                                            break;

                                        //Textos: Deducibles opción "1.6.3" del submenú
                                    case "1.6.3":
                                            cargar_pantallas(e.NewSelections[0], new DlgDeducibles(cn));
                                            break;

                                        //Textos: Exclusiones opción "1.6.4" del submenú
                                    case "1.6.4":
                                            cargar_pantallas(e.NewSelections[0], new DlgExclusionesListar(cn));
                                            break;

                                        //Textos: Objetos opción "1.6.5" del submenú
                                    case "1.6.5":
                                            // The objects, accessories and predefined text dialogs
                                            // open through cargar_pantallasReporte, while the
                                            // other text dialogs use cargar_pantallas.
                                            cargar_pantallasReporte(new DlgObjetos(cn));
                                            break;

                                        //Textos: Accesorios opción "1.6.6" del submenú
                                    case "1.6.6":
                                            cargar_pantallasReporte(new DlgAccesorios(cn));
                                            break;

                                        //Textos: Otros/Predefinidos opción "1.6.7" del submenú
                                    case "1.6.7":
                                            cargar_pantallasReporte(new MdlPolizasEmisionUI.MenuParametros.Textos.TextosPredefinidos.DlgTextosPredefinidos(cn));
                                            break;

                                        //Textos: Subramos opción "1.6.8" del submenú
                                    case "1.6.8":
                                            // The same RamosSubRamos that option "1.4.9" shows
                                            // directly as a child is passed here to
                                            // cargar_pantallas.
                                            cargar_pantallas(e.NewSelections[0], new RamosSubRamos(cn));
                                            break;

                                        //Textos: Giros de negocio opción "1.6.9" del submenú
                                    case "1.6.9":
                                            cargar_pantallas(e.NewSelections[0], new DlgGirosDeNegocios(cn));
                                            break;

                                        //Textos: Marcas y Modelos opción "1.6.10" del submenú
                                    case "1.6.10":
                                            cargar_pantallas(e.NewSelections[0], new MdlPolizasEmisionUI.MenuParametros.Textos.MarcasModelos.VehiculosMarcasModelos(cn));
                                            break;

                                        //Textos:Clases opción "1.6.11" del submenú
                                    case "1.6.11":
                                            cargar_pantallas(e.NewSelections[0], new DlgClasesDeVehiculos(cn));
                                            break;

                                        //Textos: Tipos de vehiculos opción "1.6.12" del submenú
                                    case "1.6.12":
                                            cargar_pantallas(e.NewSelections[0], new DlgVehiculosTiposDe(cn));
                                            break;

                                        //Textos: Clases de Asistencia Vehiculares opción "1.6.13" del submenú
                                    case "1.6.13":
                                            cargar_pantallas(e.NewSelections[0], new DlgVehiculosAsistencia(cn));
                                            break;

                                        //Textos: Otros Servicios Vehiculares opción "1.6.14" del submenú
                                    case "1.6.14":
                                            cargar_pantallas(e.NewSelections[0], new MdlPolizasEmisionUI.MenuParametros.Textos.OtrosServicios.DlgOtrosServicios(cn));
                                            break;

                                        //Textos: Tipos de Carrocerias opción "1.6.15" del submenú
                                    case "1.6.15":
                                            cargar_pantallas(e.NewSelections[0], new DlgVehiculosCarroceriasDe(cn));
                                            break;

                                        //Textos: Colores opción "1.6.16" del submenú
                                    case "1.6.16":
                                            var frmColores = new DlgVehiculosColoresDe(cn) { MdiParent = this };
                                            frmColores.Show();
                                            break;

                                        //Textos: Ramos opción "1.6.17" del submenú
                                    case "1.6.17":
                                            // Builds and shows the same RamosParametros form as
                                            // option "1.4.1", so both menu entries open the same
                                            // screen.
                                            var frmRamosParametrosTextos = new RamosParametros(cn) { MdiParent = this };
                                            frmRamosParametrosTextos.Show();
                                            break;

                                        //Textos: Todos Servicios de Vehiculos opción "1.6.18" del submenú
                                    case "1.6.18":
                                            cargar_pantallas(e.NewSelections[0], new DlgVehiculosServiciosDe(cn));
                                            break;

                            //Textos: Clasificación de ramos a polizas a fectar opcion "1.6.19" del submenú
                            case "1.6.19":
                                // Cases from "1.6.19" down to "5.3" are still part of this switch
                                // on opcion; only their indentation differs.
                                MdlPolizasEmisionUI.MenuParametros.Clasificacion.Clasificacion frmClasificacion = new MdlPolizasEmisionUI.MenuParametros.Clasificacion.Clasificacion(cn);
                                cargar_pantallas(e.NewSelections[0], frmClasificacion);
                                break;

                            //sublimites de coberturas
                            case "1.6.20":
                                MdlPolizasEmisionUI.MenuParametros.Textos.SubLimitesDeCoberturas.DlgSublimitesDeCoberturas frmSublimites = new MdlPolizasEmisionUI.MenuParametros.Textos.SubLimitesDeCoberturas.DlgSublimitesDeCoberturas(cn) { MdiParent = this };
                                frmSublimites.Show();
                                break;

                            //Configuracion ramos
                            case "1.6.21":
                                MdlPolizasEmisionUI.MenuParametros.Textos.Ramos.RamosConfiguracion ramosConfiguracion = new MdlPolizasEmisionUI.MenuParametros.Textos.Ramos.RamosConfiguracion(cn) { MdiParent = this };
                                ramosConfiguracion.Show();
                                break;

                            case "1.6.22":
                                MdlPolizasEmisionUI.MenuParametros.Textos.Condiciones_Generales.frmCondicionesGenerales frmConGene = new MdlPolizasEmisionUI.MenuParametros.Textos.Condiciones_Generales.frmCondicionesGenerales(cn) { MdiParent = this };
                                frmConGene.Show();
                                break;

                            case "1.7":
                                // frmDocumentos gets its delegates from the cn bundle rather than
                                // from SesionWeb.
                                cargar_pantallas(e.NewSelections[0], new frmDocumentos(Acceso, cn.TraerFiltrado, cn.Transaction));
                                break;

                            case "1.9":
                                // Here MdiParent is set in the initializer and the form is also
                                // passed to cargar_pantallas.
                                MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos.RamosParametrosCargaArchivo  frmCargaArchivo = new MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos.RamosParametrosCargaArchivo(cn) { MdiParent = this };
                                cargar_pantallas(e.NewSelections[0], frmCargaArchivo);
                                break;

                            case "1.10":
                                MdlPolizasEmisionUI.MenuParametros.frmConsecutivoPolizas frmPolizasConsecutivo = new MdlPolizasEmisionUI.MenuParametros.frmConsecutivoPolizas(Acceso) { MdiParent = this };
                                cargar_pantallas(e.NewSelections[0], frmPolizasConsecutivo);
                                break;


                            case "1.11":
                                MdlPolizasEmisionUI.MenuParametros.FrmAdjuntosEmision frmAdjuntoEmision = new MdlPolizasEmisionUI.MenuParametros.FrmAdjuntosEmision(Acceso) { MdiParent = this };
                                cargar_pantallas(e.NewSelections[0], frmAdjuntoEmision);
                                break;
                        

                        #endregion
                            // Opciones del menú izquierdo que lanzan la ventana principal de la emisión de pólizas.
                            case "2.1.1":
                            // These codes, "2.1.1" to "2.1.30" plus "2.1.32" and "2.1.33", all go
                            // to the same policy creation path; "2.1.31" is not among them and
                            // opens nothing.
                            case "2.1.2":
                            case "2.1.3":
                            case "2.1.4":
                            case "2.1.5":
                            case "2.1.6":
                            case "2.1.7":
                            case "2.1.8":
                            case "2.1.9":
                            case "2.1.10":
                            case "2.1.11":
                            case "2.1.12":
                            case "2.1.13":
                            case "2.1.14":
                            case "2.1.15":
                            case "2.1.16":
                            case "2.1.17":
                            case "2.1.18":
                            case "2.1.19":
                            case "2.1.20":
                            case "2.1.21":
                            case "2.1.22":
                            case "2.1.23":
                            case "2.1.24":
                            case "2.1.25":
                            case "2.1.26":
                            case "2.1.27":
                            case "2.1.28":
                            case "2.1.29":
                            case "2.1.30":
                            case "2.1.32":
                            case "2.1.33":
                                // PolizaControlWeb receives the session, this window, the option
                                // code and cn, so the code that selected this branch travels with
                                // it and tells the entries apart.
                                var frmSeleccionTipoDeModelo = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // Element 7 of the key array goes to CrearPoliza as an integer;
                                // for example, a node whose element 7 is "5" calls CrearPoliza(5).
                                // Convert.ToInt32 gives 0 for null and throws a FormatException
                                // for text that is not a number, which the outer catch shows as a
                                // warning.
                                frmSeleccionTipoDeModelo.CrearPoliza(Convert.ToInt32(((object[])e.NewSelections[0].DataKey)[7]));
                                break;


                            case "2.2.1":

                                var frmSeleccionTemporales = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // The temporary policy maintenance uses neither element 7 nor any
                                // other key value besides the option code.
                                frmSeleccionTemporales.MantenimientoDeTemporales();
                                break;

                        case "2.2.2":
                        case "2.2.3":
                        case "2.2.4":
                        case "2.2.5":
                        case "2.2.6":
                        case "2.2.7":
                        case "2.2.8":
                        case "2.2.9":
                        case "2.2.10":
                        case "2.2.11":
                        case "2.2.12":
                        case "2.2.16":
                        case "2.2.17":
                                var frmSeleccionAnexos = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // Annex creation follows the same path as policy creation: the
                                // option code goes to the constructor and element 7, converted to
                                // an integer, to CrearAnexo.
                                frmSeleccionAnexos.CrearAnexo(Convert.ToInt32(((object[])e.NewSelections[0].DataKey)[7]));
                                break;

                        case "2.2.13" :
                                // EstimadoAnual is built from cn and shown directly as a child of
                                // this window.
                                var frmEstimadoAnual = new MdlPolizasEmisionUI.Emision.EstimadoAnual.EstimadoAnual(cn);
                                frmEstimadoAnual.MdiParent = this;
                                frmEstimadoAnual.Show();
                                break;

                            case "2.2.15":
                                var frmSeleccionAplicacion = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // CrearAplicacion always receives 2 here, not element 7 of the
                                // node's key.
                                frmSeleccionAplicacion.CrearAplicacion(2);
                                break;

                            // Sección de Garantías
                            // Garantías Reales
                            case "2.4":
                                // frmGarantias opens with "REAL" here and with "PERSONAL" under
                                // "2.7"; MdiParent is set in the initializer and the form still
                                // goes through cargar_pantallas.
                                var frmGarantias = new frmGarantias(cn, "REAL") { MdiParent = this };

                                cargar_pantallas(e.NewSelections[0], frmGarantias);
                                break;

                            // Polizas Garantizadas
                            case "2.5":
                                var frmPolizasGarantias = new FrmPolizasGarantias(cn);
                                cargar_pantallas(e.NewSelections[0], frmPolizasGarantias);
                                break;

                            // Anexo Liquidación Flotante
                            case "2.6":
                                var frmSeleccionLiqFlotante = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // The floating liquidation annex takes no argument from the node
                                // beyond the option code passed to the constructor.
                                frmSeleccionLiqFlotante.CrearAnexoLiqFlotante();
                                break;

                            // Garantías Personales
                            case "2.7":
                                var frmGarantias2 = new frmGarantias(cn, "PERSONAL") { MdiParent = this };

                                cargar_pantallas(e.NewSelections[0], frmGarantias2);
                                break;

                            case "2.8":
                                // frmLiberacionPolizas opens with "LIBERACION" here and with
                                // "REACTIVACION" under "2.10".
                                var frmLiberacion = new frmLiberacionPolizas(cn, "LIBERACION") { MdiParent = this };
                                cargar_pantallas(e.NewSelections[0], frmLiberacion);
                                break;

                            case "2.9":
                                // This notification form gets Traer_Filtrado and Acceso rather
                                // than cn.
                                frmNotificacionPolizasPorVencer frmPendientes = new frmNotificacionPolizasPorVencer(SesionWeb.Traer_Filtrado, Acceso) { MdiParent = this };
                                cargar_pantallas(e.NewSelections[0], frmPendientes);
                                break;


                            case "2.10":
                                var frmLiberacion2 = new frmLiberacionPolizas(cn, "REACTIVACION") { MdiParent = this };
                                cargar_pantallas(e.NewSelections[0], frmLiberacion2);
                                break;

                            case "2.3.1":
                                // OpcionesDeEmision receives the node's whole key array, not only
                                // the option code, together with this window and cn.
                                var frmOpcionesEmision = new OpcionesDeEmision(this, (object[])e.NewSelections[0].DataKey, cn);
                                frmOpcionesEmision.ReFacturacion();
                                break;

                            case "2.3.2":
                                cargar_pantallas(e.NewSelections[0], new Recuotificacion(cn));
                                break;

                            case "2.3.3":
                                cargar_pantallas(e.NewSelections[0]
                                , new FrmUnificarPeriodosAnt(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                break;
                            
                            case "2.3.4":
                                // Option "2.3.4" matches but opens nothing; the node is still
                                // deselected afterwards.
                                break;

                            case "2.3.5":
                                // frmLiquidacionFlotante is built with no arguments.
                                var frmFlotante = new frmLiquidacionFlotante();
                                cargar_pantallas(e.NewSelections[0], frmFlotante);
                                break;

                            case "2.3.6":
                                var frmCambioFecha = new frmCambioFecha(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                cargar_pantallas(e.NewSelections[0], frmCambioFecha);
                                break;

                            case "2.3.7":
                                cargar_pantallas(e.NewSelections[0]
                                , new FrmAdjuntosPolizas(this.Acceso, SesionWeb.Traer_Filtrado));
                                break;

                            case "2.3.8":
                                cargar_pantallas(e.NewSelections[0]
                                , new FrmAnalisisPolizas(Acceso, SesionWeb.Traer_Filtrado));
                                break;



                            case "2.3.9":
                                cargar_pantallas(e.NewSelections[0]
                                , new FrmFacultativo(this.Acceso, this.SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                break;

                            case "2.3.10":
                                cargar_pantallas(e.NewSelections[0]
                                , new FrmActualizaListadosAp(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.EjecutaString));
                                break;

                            case "2.3.11":
                                var frmSeleccionRenovacion = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // Renewal from a previous annex goes through PolizaControlWeb with
                                // the option code, like the other policy flows.
                                frmSeleccionRenovacion.CrearAnexoRenovacionAnterior();
                                break;

                            case "2.3.12":
                                cargar_pantallas(e.NewSelections[0]
                                , new FrmTextosPolizas(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso));
                                break;

                            case "2.3.13":
                                cargar_pantallas(e.NewSelections[0], new MdlPolizasEmisionUI.MenuMovimientos.FrmInactivarEndosos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                break;

                            case "2.3.14":
                                var frmCopiarPoliza = new PolizaControlWeb(SesionWeb, this, opcion, cn);
                                // Policy copying is a PolizaControlWeb flow as well; CopiarPoliza
                                // takes no argument from the node.
                                frmCopiarPoliza.CopiarPoliza();
                                break;

                            case "2.3.15":
                                cargar_pantallas(e.NewSelections[0],new FrmEliminarPoliza(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                break;

                            case "3.1":
                                // PolizaControl, unlike PolizaControlWeb, is given this window,
                                // the option code and cn, but not the session object.
                                var polizaControl = new PolizaControl(this, opcion, cn);
                                polizaControl.ConsultaDePolizasYAnexos();
                                break;

                            case "3.2" :
                                cargar_pantallas(e.NewSelections[0], new FrmListadoProduccion(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                break;

                            case "3.3":
                                // The "3.3" to "3.14" filters (except "3.2") are built from cn and
                                // shown directly as children of this window.
                                var frmPolizaPorFactura = new PolizaPorFactura(cn) { MdiParent = this };
                                frmPolizaPorFactura.Show();
                                break;

                            case "3.4":
                                var frmAcumuladaPorSucursalRamo = new FiltroAcumuladaPorSucursalRamo(cn) { MdiParent = this };
                                frmAcumuladaPorSucursalRamo.Show();
                                break;

                            case "3.5":
                                var frmAcumuladaPorSucursalBroker = new FiltroAcumuladaPorSucursalBroker(cn) { MdiParent = this };
                                frmAcumuladaPorSucursalBroker.Show();
                                break;

                            case "3.6":
                                var frmAcumuladaPorSucursalRamoBroker = new FiltroAcumuladaPorSucursalRamoBroker(cn) { MdiParent = this };
                                frmAcumuladaPorSucursalRamoBroker.Show();
                                break;

                            case "3.7":
                                var frmComparativaPorSucursalRamo = new FiltroComparativaPorSucursalRamo(cn) { MdiParent = this };
                                frmComparativaPorSucursalRamo.Show();
                                break;
                            case "3.8":
                                var frmComparativaPorSucursalBroker = new FiltroComparativaPorSucursalBroker(cn) { MdiParent = this };
                                frmComparativaPorSucursalBroker.Show();
                                break;
                            case "3.9":
                                var frmComparativaPorSucursalRamoBroker = new FiltroComparativaPorSucursalRamoBroker(cn) { MdiParent = this };
                                frmComparativaPorSucursalRamoBroker.Show();
                                break;
                            case "3.10":
                                var frmPorSucursalRamoOperador = new FiltroPorSucursalRamoOperador(cn) { MdiParent = this };
                                frmPorSucursalRamoOperador.Show();
                                break;
                            case "3.11":
                                var frmEmitidaImpagaPorSucursalRamoBroker = new FiltroEmitidaImpagaPorSucursalRamoBroker(cn) { MdiParent = this };
                                frmEmitidaImpagaPorSucursalRamoBroker.Show();
                                break;
                            case "3.12":
                                var frmListadoDeVehiculos = new FiltroListadoDeVehiculos(cn) { MdiParent = this };
                                frmListadoDeVehiculos.Show();
                                break;
                            case "3.13":
                                var frmProduccionEmitida = new FiltroProduccionEmitida(cn) { MdiParent = this };
                                frmProduccionEmitida.Show();
                                break;
                            case "3.14":
                                var frmListadoDeVehiculosPorAnexo = new FiltroListadoDeVehiculosPorAnexo(cn) { MdiParent = this };
                                frmListadoDeVehiculosPorAnexo.Show();
                                break;
                            case "3.15":
                                // The per-item consultation reuses PolizaControl with the same
                                // arguments as option "3.1" but calls a different method.
                                var polizaControlPorItem = new PolizaControl(this, opcion, cn);
                                polizaControlPorItem.ConsultaDePolizasPorItem();
                                break;

                            case "3.16":
                                var frmEmitidaPagadaPorSucursalRamoBroker = new FiltroEmitidaPagadaPorSucursalRamoBroker(cn) { MdiParent = this };
                                frmEmitidaPagadaPorSucursalRamoBroker.Show();
                                break;

                            case "4.1":
                                // The same ListadoPolizasV2 in "emision" mode that receivables
                                // option "3.6" opens.
                                cargar_pantallasReporte(new ListadoPolizasV2(cn, "emision"));
                                break;

                            case "4.2":
                                cargar_pantallasReporte(new PolizasBroker(cn));
                                break;

                            case "4.3":
                                cargar_pantallasReporte(new ListadoContragarantiasX(cn));
                                break;

                            case "4.4":
                                cargar_pantallasReporte(new ListadoVencimientosPolizas(cn));
                                break;

                            case "4.5":
                                cargar_pantallasReporte(new frmListadoPolizasClientes(cn));
                                break;

                            case "4.6.1":
                                cargar_pantallasReporte(new frmPolizasEmitidas(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                break;

                            case "4.6.2":
                                cargar_pantallasReporte(new frmPolizasEmitidasRiesgo(SesionWeb.Traer_Filtrado));
                                break;

                            case "4.7":
                                cargar_pantallasReporte(new frmPolizasComerciales(SesionWeb.Traer_Filtrado, Acceso));
                                break;

                            case "4.8":
                                cargar_pantallasReporte(new frmPerfilesRamo(SesionWeb.Traer_Filtrado));
                                break;

                            case "4.9":
                                cargar_pantallasReporte(new frmPrimasAnticipadas(SesionWeb.Traer_Filtrado));
                                break;

                            case "4.10":
                                // The credit note listing and the counter-guarantee listing go
                                // through cargar_pantallas, although their "4.x" neighbours use
                                // cargar_pantallasReporte.
                                cargar_pantallas(e.NewSelections[0], new frmListadoNotasCreditoEmision(cn));
                                break;

                            case "4.11":
                                cargar_pantallas(e.NewSelections[0], new FrmListadoContragarantias(Acceso, SesionWeb.Transaccion, SesionWeb.Traer_Filtrado));
                                break;

                            case "4.12":
                                cargar_pantallasReporte(new FrmListadoLiberadas(Acceso, SesionWeb.Traer_Filtrado));
                                break;

                            //Cola de impresion
                            case "5.1":
                                // The three print options build their forms from cn and show them
                                // directly as children of this window.
                                var frmColaDeImpresion = new ColaDeImpresion(cn) { MdiParent = this };
                                frmColaDeImpresion.Show();
                                break;

                            //Impresión de finalizadas
                            case "5.2":
                                var frmImprimirFinalizadas = new FrmImpresionPolizas (cn) { MdiParent = this };
                                frmImprimirFinalizadas.Show();
                                break;

                            //Impresión extra
                            case "5.3":
                                var frmImprimirFinalizadasOpciones = new ImpresionPolizasExtra(cn) { MdiParent = this };
                                frmImprimirFinalizadasOpciones.Show();
                                break;

                        }
                        // Ends the emission module; control continues after the outer switch,
                        // where the node is deselected.
                        break;
                    #endregion

                            #region Modulos Nuevos - Entidades

                            // Regulatory reports and general parameters. The option code is kept
                            // in nuevos and switched on once.
                            case "18":
                                string nuevos = Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]);
                                switch (nuevos)
                                {
                                    #region Reportes y Consultas

                                    case "1.1.1":
                                        cargar_pantallasReporte(new FrmReportesMensuales(SesionWeb.Traer_Filtrado));
                                        break;
                                       case "1.1.2":
                                        cargar_pantallasReporte(new FrmReportesAnuales(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;
                                    case "1.1.3":
                                        cargar_pantallasReporte(new FrmReportesTrimestrales(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;
                                    case "1.1.4":
                                        cargar_pantallasReporte(new FrmReportesSemestrales(SesionWeb.Traer_Filtrado));
                                        break;
                                    case "1.1.5":
                                        cargar_pantallas(e.NewSelections[0], new EstructurasSIB(Acceso, SesionWeb.Traer_Filtrado));
                                        break;

                                    case "1.1.7":
                                        // Form 312 opens directly as a child of this window,
                                        // without either opening helper.
                                        var frmForma312 = new MdlPolizasReportes.Consultas.Formas.FiltroForma312(SesionWeb.Traer_Filtrado) { MdiParent = this };
                                        frmForma312.Show();
                                        break;

                                    case "1.1.10":
                                        // Option "1.1.10" matches but opens nothing; the node is
                                        // still deselected afterwards.
                                        break;



                                    case "1.1.11":
                                        cargar_pantallasReporte(new FrmRESU(SesionWeb.Traer_Filtrado));
                                        break;

                                    case "1.1.13":
                                        cargar_pantallasReporte(new Frm325(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;

                                    case "1.1.14":
                                        cargar_pantallasReporte(new FrmReportesInSitu(SesionWeb.Traer_Filtrado));
                                        break;
                                    #endregion

                                    #region GENERACION DE XML RETENCIONES
                                    case "1.3.1":
                                        cargar_pantallasReporte(new FrmRetencionAnexo4(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;
                                    #endregion

                                    #region Parametros Generales E

                                    case "1.4.1":

                                        // The company parameters screen opens through
                                        // cargar_pantallasReporte, unlike the other "1.4.x"
                                        // parameter screens, which use cargar_pantallas.
                                        cargar_pantallasReporte(new ParametrosEmpresa(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));
                                        break;
                                    #endregion

                                    #region Administración de Agencias

                                    case "1.4.2":

                                        cargar_pantallas(e.NewSelections[0],new AdministracionDeAgencias(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;

                                    #endregion

                                    #region Administración de Documentos

                                    case "1.4.3":

                                        cargar_pantallas(e.NewSelections[0], new AdministracionDeDocumentos(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion));

                                        break;

                                    #endregion

                                    #region Parametros Generales Entidades
                                    case "1.4.4":
                                        cargar_pantallas(e.NewSelections[0], new Ent_ParametrosGenerales(Acceso, SesionWeb.Traer_Filtrado,SesionWeb.Transaccion));
                                        break;
                                    #endregion

                                    #region Consecutivo Documentos Comerciales

                                    case "1.4.5":
                                        // ConsecutivoDocComerciales is built with no session
                                        // arguments.
                                        cargar_pantallas(e.NewSelections[0], new ConsecutivoDocComerciales());

                                    break;
                                    #endregion

                                }
                                break;
                            #endregion

                            // Payables module: retention and tax parameters under "1.x", documents
                            // under "2.x", reports under "3.x".
                            case "19":
		                    	switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
	                       		    {
                                    //parametros
                                    //menu conceptos de retención

                                    case "1.1":
                                        frmConceptosRetencion frmConceptos = new frmConceptosRetencion(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmConceptos);
                                        break;

                                    //menu reteneionivas
                                    case "1.2":
                                        frmRetencionIva frmiva = new frmRetencionIva(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmiva);
                                        break;

                                    //clasificacion iva
                                    case "1.3":
                                        frmClasificacionIVA frmClasIva = new frmClasificacionIVA(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmClasIva);
                                        break;

                                    //parametros generales
                                    case "1.4":
                                        CXP_ParGenerales frmParGenerales = new CXP_ParGenerales(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmParGenerales);
                                        break;

                                    //consecutivos
                                    case "1.5":
                                        CXP_Consec frmConsec = new CXP_Consec(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmConsec);
                                        break;

                                    //movimientos
                                    //factura
                                    case "2.1":
                                        // Options "2.1" and "2.4" open frmFactura and frmFacturaV2
                                        // with the same four arguments.
                                        frmFactura frmFact = new frmFactura(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso, SesionWeb.EjecutaString);
                                        cargar_pantallas(e.NewSelections[0], frmFact);
                                        break;

                                    //Notas de credito
                                    case "2.2":
                                        FrmNotaCredito frmNotaC = new FrmNotaCredito(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, SesionWeb.EjecutaString);
                                        cargar_pantallas(e.NewSelections[0], frmNotaC);
                                        break;

                                    //Otros documentos

                                    case "2.3":
                                        // CXP_OtrosDocumentosV2 takes the delegates first and
                                        // Acceso last.
                                        CXP_OtrosDocumentosV2 frm = new CXP_OtrosDocumentosV2(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso);
                                        cargar_pantallas(e.NewSelections[0], frm);
                                        break;

                                    case "2.4":
                                        frmFacturaV2 frmFactV2 = new frmFacturaV2(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, Acceso, SesionWeb.EjecutaString);
                                        cargar_pantallas(e.NewSelections[0], frmFactV2);
                                        break;

                                    //reportes
                                    //Estado de cuenta de proveedores
                                    case "3.1":
                                        CXPEstadoCtaProveedor frmCuentasProveedor = new CXPEstadoCtaProveedor(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmCuentasProveedor);
                                        break;
                                   
                                    //retenciones
                                    //retenciones para catalogos globales
                                    case "3.2":
                                    // The four retention listings share one form. The switch below
                                    // turns the option code into a movement type passed to it.
                                    case "3.3":
                                    case "3.4":
                                    case "3.5":
                                        // The empty string is only a default: the outer cases
                                        // admit just "3.2" to "3.5", and each of them is given a
                                        // value below.
                                        string tpoMovimiento = "";
                                        // Re-reads element 8 with ToString. The value cannot be
                                        // null here, because it has already matched one of the
                                        // four outer cases. For example, "3.4" sets "NC" and
                                        // frmRetenciones is then built with "NC".
                                        switch (((object[])e.NewSelections[0].DataKey)[8].ToString())
                                        {
                                            case "3.2":
                                                tpoMovimiento = "RE";
                                                break;
                                            case "3.3":
                                                tpoMovimiento = "FA";
                                                break;
                                            case "3.4":
                                                tpoMovimiento = "NC";
                                                break;
                                            case "3.5":
                                                tpoMovimiento = "RB";
                                                break;

                                        }

                                        frmRetenciones frmRptRetenciones = new frmRetenciones(SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, tpoMovimiento, Acceso);
                                        cargar_pantallasReporte(frmRptRetenciones);

                                        break;

                                    

                                    //factirasPOrPagar
                                    case "3.6":
                                        // The payables-due and dynamic reports open through
                                        // cargar_pantallasReporte; frmFacturasPorPagar gets
                                        // Traer_Filtrado and Acceso.
                                        frmFacturasPorPagar frmFactPagar = new frmFacturasPorPagar(SesionWeb.Traer_Filtrado, Acceso);
                                        cargar_pantallasReporte(frmFactPagar);
                                        break;

                                    //REporteDinámico
                                    
                                    case "3.7":
                                        frmReporteDinamicoCXP frmRepDinamicoCXP = new frmReporteDinamicoCXP(SesionWeb.Traer_Filtrado);
                                        cargar_pantallasReporte(frmRepDinamicoCXP);
                                        break;
                                }
                                break;

                            #region "PISTAS DE AUDITORIA"

                            // Audit trail module. Its forms take their delegates from the cn
                            // bundle rather than from SesionWeb.
                            case "20":
                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    //caso procesos
                                    case "2.1":
                                        // Written with its full namespace because Configuracion is
                                        // both the class and the last segment of its namespace.
                                        MdlPistasAuditoria.Configuracion.Configuracion frmConfigPistas = new MdlPistasAuditoria.Configuracion.Configuracion(cn.TraerFiltrado,  cn.Transaction);
                                        cargar_pantallas(e.NewSelections[0], frmConfigPistas);
                                        break;
                                    case "2.2":
                                        EliminarPistas frmEliminarP = new EliminarPistas(cn.TraerFiltrado, cn.Transaction);
                                        cargar_pantallas(e.NewSelections[0], frmEliminarP);
                                        break;
                                    //reportes
                                    case "3.1":
                                        // The trail listing receives only the user name from
                                        // Acceso plus the cn query delegate.
                                        cargar_pantallasReporte(new MdlPistasAuditoria.Reportes.Consulta.ListadosPistas(this.Acceso.Usuario, cn.TraerFiltrado));
                                        break;
                                }
                                break;

                                #endregion

                            #region "AUTORIZACIONES"

                            // Authorizations module. Its case comes after module "20" in the
                            // source; a string switch matches exact text, so the order has no
                            // effect.
                            case "16":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {

                                    case "1.1.1":
                                        // AUT_frmNivel takes a modulos value; "1.1.1" passes
                                        // modulos.entidades and "1.2.1" passes modulos.EMISION, so
                                        // the same screen edits the levels of different modules.
                                        cargar_pantallas(e.NewSelections[0], new AUT_frmNivel(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, modulos.entidades)); 
                                        break;
                                    case "1.1.2":
                                        // The modulos value is cast to long for this constructor,
                                        // and to int for the ramo authorization forms, to match
                                        // each constructor's parameter type.
                                        AUT_FrmAsignacionNivelUsuario frmAsignacion = new AUT_FrmAsignacionNivelUsuario(this.Acceso.Empresa, this.Acceso.Metodo, (long)modulos.entidades);
                                        // As with the claims documents form, data access comes
                                        // through events, so both handlers are attached before the
                                        // form is handed on.
                                        frmAsignacion.Transaction += SesionWeb.Transaccion;
                                        frmAsignacion.TraerFiltrado += SesionWeb.Traer_Filtrado;
                                        cargar_pantallas(e.NewSelections[0], frmAsignacion);

                                        break;

                                    case "1.1.3":
                                        cargar_pantallas(e.NewSelections[0], new AUT_FrmAutorizacionRamoV2(Acceso, SesionWeb.Traer_Filtrado, (int)modulos.entidades));
                                        break;

                                    case "1.2.1":
                                        cargar_pantallas(e.NewSelections[0], new AUT_frmNivel(Acceso, SesionWeb.Traer_Filtrado, SesionWeb.Transaccion, modulos.EMISION));
                                        break;

                                    case "1.2.2":
                                        
                                        AUT_FrmAsignacionNivelUsuario frmAsignacion2 = new AUT_FrmAsignacionNivelUsuario(this.Acceso.Empresa, this.Acceso.Metodo, (long)modulos.EMISION);
                                        frmAsignacion2.Transaction += SesionWeb.Transaccion;
                                        frmAsignacion2.TraerFiltrado += SesionWeb.Traer_Filtrado;
                                        cargar_pantallas(e.NewSelections[0], frmAsignacion2);
                                        break;

                                    case "1.2.3":
                                        cargar_pantallas(e.NewSelections[0], new AUT_FrmAutorizacionRamo(Acceso, SesionWeb.Traer_Filtrado, (int)modulos.EMISION));
                                        break;

                                    case "2.1":
                                    // Codes "2.1" and "1.2.5" both open pending temporaries
                                    // awaiting approval.
                                    case "1.2.5":
                                        // Reads element 8 again; it equals the value this switch
                                        // matched on, which then goes to PolizaControlWeb together
                                        // with 16, the same number as this module's code.
                                        string opcionPadreAut = System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]);
                                        var frmSeleccionAutInicEJ = new PolizaControlWeb(SesionWeb, this, opcionPadreAut, cn, 16);
                                        frmSeleccionAutInicEJ.MantenimientoDeTemporalesPorAprobar();  //LIBERARAUT	
                                        break;

                                    case "1.3":
                                        cargar_pantallas(e.NewSelections[0], new AUT_FrmPerfiles(this.Acceso));
                                        break;

                                    case "2.2":
                                        cargar_pantallas(e.NewSelections[0], new AUT_Opciones(Acceso, SesionWeb.Transaccion));
                                        break;

                                    case "2.3":
                                        // AUT_FrmAutorizacionProcesos gets 0 as its last argument.
                                        cargar_pantallas(e.NewSelections[0], new AUT_FrmAutorizacionProcesos(Acceso, SesionWeb.Traer_Filtrado , 0));
                                        break;


                                }
                                break;




                            #endregion

                            #region "Facturacion Electrónica"
                            // Only option code "1.199999" opens anything in this module; any other
                            // code falls through with nothing opened.
                            case "21":
                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.199999":

                                        frmConceptosRetencionV1 frmConceptosv1 = new frmConceptosRetencionV1(this.Acceso.Empresa, this.Acceso.Metodo, this.Acceso.Usuario , SesionWeb.Traer_Filtrado, SesionWeb.Transaccion);
                                        cargar_pantallas(e.NewSelections[0], frmConceptosv1);
                                        break;
                                }
                            break;
                        #endregion

                            #region "FACTURACION ELECTRONCA"

                            // Electronic invoicing module. Most entries reuse FrmEFact with a
                            // document type (FAC, NC, RET or TOD) and a mode (reproceso, reenvio
                            // or reporte).
                            case "22":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    //parametros
                                    case "1.1":
                                        // Option "1.1" matches but opens nothing; the node is
                                        // still deselected afterwards.
                                        break;
                                    //movimientos
                                    case "2.1":
                                        // frmE is declared in this case, but its scope is the
                                        // whole switch block, so the later cases assign to it
                                        // without redeclaring it. Each case assigns it before use,
                                        // so it is definitely assigned wherever it is read.
                                        FrmEFact frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado,"FAC","reproceso");
                                        // The window is maximized before it is passed to
                                        // cargar_pantallas.
                                        frmE.WindowState = FormWindowState.Maximized;
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        
                                        break;
                                    case "2.2":

                                        frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado,"NC","reproceso");
                                        frmE.WindowState = FormWindowState.Maximized;
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        break;
                                    case "2.3":
                                        frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado,"RET","reproceso");
                                        frmE.WindowState = FormWindowState.Maximized;
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        break;
                                    case "2.4":
                                        // "2.4" passes "TOD" with "reenvio", the only entry here
                                        // that uses that mode.
                                        frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado,"TOD","reenvio");
                                        frmE.WindowState = FormWindowState.Maximized;
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        break;
                                    case "2.5":
                                        // FrmProcesar gets its query delegate from cn and
                                        // EjecutaString from the session.
                                        FrmProcesar frmP = new FrmProcesar(cn.TraerFiltrado, SesionWeb.EjecutaString);
                                        cargar_pantallas(e.NewSelections[0], frmP);
                                        break;
                                    case "2.6":
                                        FrmAutorizar frmA = new FrmAutorizar(Acceso, SesionWeb.Traer_Filtrado);
                                        cargar_pantallas(e.NewSelections[0], frmA);
                                        break;
                                    case "2.7":
                                        FrmReprocesar frmRp = new FrmReprocesar(Acceso, SesionWeb.Traer_Filtrado);
                                        cargar_pantallas(e.NewSelections[0], frmRp);
                                        break;

                                    case "3.1":
                                        // In reporte mode, only the invoice entry "3.1" maximizes
                                        // the window; "3.2" and "3.3" leave WindowState as the
                                        // form sets it.
                                        frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado, "FAC", "reporte");
                                        frmE.WindowState = FormWindowState.Maximized;
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        break;
                                   
                                    case "3.2":
                                        frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado, "NC", "reporte");
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        break;
                                    
                                    case "3.3":
                                        frmE = new FrmEFact(Acceso, cn.Transaction, cn.TraerFiltrado, "RET", "reporte");
                                        cargar_pantallas(e.NewSelections[0], frmE);
                                        break;
                                }
                                break;

                            #endregion

                            #region "ARCHIVO DIGITAL"

                            // Digital archive module. Only the accounting upload form receives cn;
                            // the merge form and the archive report are built without arguments.
                            case "23":

                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    //caso procesos
                                    case "1.1":
                                        frmCargaContabilidad frmCargaAD = new frmCargaContabilidad(cn);
                                        cargar_pantallas(e.NewSelections[0], frmCargaAD);
                                        break;
                                    case "1.2":
                                        FrmMergeFiles frmMergeFiles = new FrmMergeFiles();
                                        cargar_pantallas(e.NewSelections[0], frmMergeFiles);
                                        break;
                                        
                               
                                    //reportes
                                    case "2.1":
                                        FrmArchivoDigital frmReporteAD = new FrmArchivoDigital();
                                        cargar_pantallas(e.NewSelections[0], frmReporteAD);
                                        break;
                                }
                                break;

                            #endregion
                            #region "Sistemas"

                            // Systems module. Template administration and the client screen take
                            // cn; parameters and policy validation take Acceso with cn delegates.
                            case "24":
                                switch (System.Convert.ToString(((object[])e.NewSelections[0].DataKey)[8]))
                                {
                                    case "1.1":
                                        FrmAdminPlantillas frmAdPlan = new FrmAdminPlantillas(cn);
                                        cargar_pantallas(e.NewSelections[0], frmAdPlan);
                                        break;

                                    case "1.2":
                                        Parametros_generales frmParamGen = new Parametros_generales(Acceso, cn.TraerFiltrado, cn.Transaction);
                                        cargar_pantallas(e.NewSelections[0], frmParamGen);
                                        break;

                                    case "1.3":
                                        FrmValidarPolizas frmVPolizas= new FrmValidarPolizas(Acceso, cn.TraerFiltrado);
                                        cargar_pantallas(e.NewSelections[0], frmVPolizas);
                                        break;

                                    case "1.4":

                                        // The report designer and the signature form are built
                                        // without arguments and open through
                                        // cargar_pantallasReporte.
                                        var frmRpt = new FrmDiseñadorReportes();
                                        cargar_pantallasReporte(frmRpt);
                                        break;
                                    case "1.5":
                                        FrmFirma frmFirma = new FrmFirma();
                                        cargar_pantallasReporte(frmFirma);
                                        break;
                                    case "1.6":
                                        Clientes_V4 frmClientes = new Clientes_V4(cn);
                                        cargar_pantallas(e.NewSelections[0], frmClientes);
                                        break;

                                }
                                break;

                            #endregion
                        }                        
                    }

                    // Reached after every module branch, including those that matched no option.
                    // Deselecting the node and cancelling the selection keeps it from staying
                    // selected, so choosing the same entry again goes through this handler again
                    // and opens the screen again.
                    e.NewSelections[0].Selected = false;
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                // Any exception thrown while building or opening a screen, for example a bad cast
                // of the key array or a failed query, is shown only as a warning with its message.
                // The handler then runs the finally block and reaches the last e.Cancel
                // assignment.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The cursor and the tree are restored in finally, so they come back even when
                // opening a screen throws or a branch returns early.
                Cursor.Current = Cursors.Default;                
                tree_opciones.Enabled = true;
            }
            // Cancel is set again after the try block. If an exception interrupted the block
            // before the selection was cleared, the node still never becomes the selected one.
            e.Cancel = true;
        }
    }
}
