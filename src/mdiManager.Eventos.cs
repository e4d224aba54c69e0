/*
 * Event handlers and helpers for the main MDI window: loading the window, the module explorer, the
 * configuration menu, the action toolbar and opening screens as child forms. CargaModulos fills
 * _arraymod and modulosInArraymod and sets Grupo, so it must run before a module click reaches
 * escoger_modelo. A module click flows through escoger_modelo, cargar_modulos and Cargar_Arbol
 * into the recursive CrearNodosDelPadre, which turns the queried rows into tree nodes that each
 * carry a nine-element rights array. cargar_pantallas later reads that array from the chosen node,
 * copies the form's Act* flags and calls Botones to show or hide the toolbar buttons. Most
 * handlers catch every exception and show its message as a warning.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Utilidad_Base;
using Utilidad_Vo;
using Common;
using System.Configuration;

namespace MDI_SEGUROS
{
    public partial class mdiManager : Form
    {
        /// <summary>
        /// The clicked item's Key is matched by escoger_modelo against the second column of
        /// _arraymod (for example "EMISION"). The "Pantallas" pane then takes the item's text,
        /// which cargar_pantallas later puts at the start of each screen title.
        /// </summary>
        private void expl_modulos_ItemClick(object sender, ItemEventArgs e)
        {
            try
            {
                escoger_modelo(e.Item.Key);
                dock_principal.DockAreas["Doc002"].Panes["Pantallas"].Text = e.Item.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Dispatch is on the item's display text, not its key, so renaming an item's text stops
        /// its case from matching. LinkSoporte is read again from the app settings on every click.
        /// </summary>
        private void explorer_configuracion_ItemClick(object sender, ItemEventArgs e)
        {
            try
            {
                _linkSoporte = System.Configuration.ConfigurationManager.AppSettings["LinkSoporte"];
                switch (e.Item.Text)
                {
                    case "Cambio de Clave":
                        var frmClave = new MDI_Clave(Acceso, SesionWeb)
                        {
                            MdiParent = this
                        };
                        frmClave.Show();
                        break;
                    case "Cambio de Usuario":
                        // Switching user is refused while any child form is open; the exception is
                        // caught below and shown as a warning. Otherwise the form held in
                        // _frmUsuario is made visible and this window closes.
                        if (MdiChildren.Length != 0)
                            throw new Exception("Cierre todos lo sformularios e intente otravez");
                        _frmUsuario.Visible = true;
                        Close();
                        break;
                    case "Cambio de Empresa/Sucursal":
                        // Same rule as the user switch: every child must be closed before the
                        // company/branch form opens as a child of this window.
                        if (MdiChildren.Length != 0)
                            throw new Exception("Cierre todos lo sformularios e intente otravez");
                        var frmCambio = new frmCambioEmpresa(SesionWeb, this, new object[] { SeguriUsuario })
                        {
                            MdiParent = this,
                        };
                        frmCambio.Show();
                        break;
                    case "Módulo de Soporte":
                        // Any failure to start the configured link, such as a missing setting,
                        // lands in the catch below and is shown as a warning.
                        Process.Start(_linkSoporte);
                        break;
                    case "Bloquear Equipo":
                        break;
                    case "Salir":
                        Dispose();
                        break;
                    case "Refrescar Menu":
                        // Clears the screen tree and makes every item of every module group
                        // visible again, including items CargaModulos hid for modules the user
                        // lacks.
                        tree_opciones.Nodes.Clear();
                        foreach (UltraExplorerBarGroup group in expl_modulos.Groups)
                        {
                            foreach (UltraExplorerBarItem item in group.Items)
                            {
                                item.Visible = true;
                            }
                        }
                        break;
                    case "Limpiar Recientes":
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void dock_principal_BeforeDockChange(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
        {

        }

        /// <summary>
        /// Action buttons are forwarded to the matching bton_*_Click method of the active child.
        /// With no child open the ?. makes the click do nothing; a child that is not a frm_Base
        /// makes the cast throw, and the catch shows the message.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "btn_Nuevo":
                        ((frm_Base)this.ActiveMdiChild)?.bton_agregar_Click(sender, EventArgs.Empty);
                        break;
                    case "Pantallas":
                        // These three cases show a docked pane looked up by the same key as the
                        // tool.
                        dock_principal.PaneFromKey("Pantallas").Show();
                        break;
                    case "Modulos":
                        dock_principal.PaneFromKey("Modulos").Show();
                        break;
                    case "Configuracion":
                        dock_principal.PaneFromKey("Configuracion").Show();
                        break;
                    case "Seguridad":
                        dock_principal.ControlPanes[""].Show();
                        break;
                    case "btn_Guardar":
                        ((frm_Base)this.ActiveMdiChild)?.bton_guardar_Click(sender, EventArgs.Empty);
                        break;
                    case "btn_Modificar":
                        ((frm_Base)this.ActiveMdiChild)?.bton_Modificar_Click(sender, EventArgs.Empty);
                        break;
                    case "btn_Buscar":
                        ((frm_Base)this.ActiveMdiChild)?.bton_buscar_Click(sender, EventArgs.Empty);
                        break;
                    case "btn_Imprimir":
                        ((frm_Base)this.ActiveMdiChild)?.bton_imprimir_Click(sender, EventArgs.Empty);
                        break;
                    case "btn_Limpiar":
                        ((frm_Base)this.ActiveMdiChild)?.bton_limpiar_Click(sender, EventArgs.Empty);
                        break;
                    case "btn_Cerrar":
                        ((frm_Base)this.ActiveMdiChild)?.bton_salir_Click(sender, EventArgs.Empty);
                        break;
                    case "btn_Exportar":
                        ((frm_Base)this.ActiveMdiChild)?.bton_exportar_Click(sender, EventArgs.Empty);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Mdi_Manager_Load(object sender, EventArgs e)
        {
            try
            {
                // VerVersion writes Version_ERP's result into resp; a result of -1 while
                // SaltarVersion is false tells the user to re-enter and disposes this window.
                int resp = 0;
                VerVersion(ref resp);
                if (resp == -1 && SaltarVersion == false)
                {
                    MessageBox.Show("Usted no tiene la última versión de la aplicación \nDeberá volver a ingresar para descargarla \nPresione Aceptar para continuar", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Dispose();
                }

                // Builds Acceso and the one-row access grid from the Seguri* values before any
                // screen can be opened.
                CargarAcceso();

                // A nested try, so a culture failure is reported but the title and paint styles
                // below are still set.
                try
                {
                    // Starts from es-ES but uses a dot for decimals and a comma for grouping, so
                    // 1234.5 formatted with "N" shows as "1,234.50", and short dates use
                    // day/month/four-digit year.
                    var ci = new System.Globalization.CultureInfo("es-ES");
                    ci.NumberFormat.CurrencyDecimalDigits = 2;
                    ci.NumberFormat.CurrencyDecimalSeparator = ".";
                    ci.NumberFormat.CurrencyGroupSeparator = ",";
                    ci.NumberFormat.CurrencySymbol = "$";
                    ci.NumberFormat.NumberDecimalDigits = 2;
                    ci.NumberFormat.NumberDecimalSeparator = ".";
                    ci.NumberFormat.NumberGroupSeparator = ",";
                    ci.NumberFormat.PercentDecimalSeparator = ".";
                    ci.NumberFormat.PercentGroupSeparator = ",";
                    ci.DateTimeFormat.DateSeparator = "/";
                    ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";

                    // Only the current thread, the UI thread running Load, gets this culture;
                    // other threads keep their own.
                    System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                LlenaTituloPantalla();

                // Double-buffered painting with the whole paint done in WM_PAINT reduces flicker;
                // ResizeRedraw repaints the whole window on every resize.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.ResizeRedraw, true);

                // Stores the starting window state so SizeChanged can tell a real state change
                // from an ordinary resize.
                formWindowState = this.WindowState;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Mdi_Manager_SizeChanged(object sender, EventArgs e)
        {
            // Only a change between normal, minimized and maximized repaints; plain size changes
            // return here, and ResizeEnd repaints after a drag instead.
            if (formWindowState == this.WindowState) return;
            formWindowState = this.WindowState;
            SuspendLayout();
            Refresh();
            // ResumeLayout(false) resumes layout without forcing the pending layout pass at once.
            ResumeLayout(false);
        }

        private void Mdi_Manager_Closed(object sender, EventArgs e)
        {
            // Looks up running processes with the given name; when none exist the loop does
            // nothing. For each one found the window is disposed and the process killed and
            // released.
            Process[] procesos = Process.GetProcessesByName("PelneZo.vshost");
            foreach (Process process in procesos)
            {
                this.Dispose();
                process.Kill();
                process.CloseMainWindow();
                process.Close();
            }
        }

        private void Mdi_Manager_ResizeEnd(object sender, EventArgs e)
        {
            // One repaint once the user finishes dragging the border, in place of repainting on
            // every intermediate size.
            Refresh();
        }

        private void Mdi_Manager_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        #region private
        /// <summary>
        /// The node's DataKey is the nine-element array built in CrearNodosDelPadre; its Tag holds
        /// the trimmed seguri_paquete value, used here as the help option.
        /// </summary>
        private void cargar_pantallas(UltraTreeNode ultraTreeNode, Form frmGenerico)
        {
            // The wait cursor is shown while the screen loads and the default one after it has
            // been shown.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var obj = (object[])ultraTreeNode.DataKey;
                // When this is the first child, every docked pane is unpinned and flown in so the
                // new form gets the full client area.
                if (MdiChildren.GetLength(0) == 0)
                {
                    dock_principal.UnpinAll();
                    dock_principal.FlyIn();
                }
                var frmBase = frmGenerico as frm_Base;
                if (frmBase != null)
                {
                    // Element 6 of the node's array is the row's seguri_ayuda value, taken as the
                    // help file name.
                    var archivoAyuda = obj[6] as string;
                    var opcionAyuda = ultraTreeNode.Tag as string;

                    frmBase.Dirayuda = archivoAyuda;
                    frmBase.OpcionAyuda = opcionAyuda;
                }

                frmGenerico.MdiParent = this;
                // From here on the form must be a frm_Base: for any other form frmBase is null,
                // the call throws, the catch shows the message and the form is never shown.
                frmBase.botones(obj);
                // The title joins the module name held in the "Pantallas" pane text with
                // _pantallaSeleccionada, for example "EMISION  --  Pólizas".
                frmBase.Text = dock_principal.PaneFromKey("Pantallas").Text + "  --  " + _pantallaSeleccionada;

                // The form's own Act* flags are copied first because Botones reads them to keep
                // buttons the form requires even when the screen row denies them.
                Actnuevo = frmBase.Actnuevo;
                Actguardar = frmBase.Actguardar;
                Actimprimir = frmBase.Actimprimir;
                Actconsultar = frmBase.Actconsultar;
                Acteliminar = frmBase.Acteliminar;
                Actmodificar = frmBase.Actmodificar;

                Botones(obj);
                // Shown last, so the toolbar already matches this screen when the form appears.
                frmGenerico.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Outside the try, so the wait cursor is cleared even after an error.
            Cursor.Current = Cursors.Default;
        }
        public void Botones(object[] obj)
        {
            try
            {
                // A button is hidden only when the screen row denies the right and the open form
                // also does not require it. Every button is shown again first, so a button hidden
                // for one screen does not stay hidden for the next.
                foreach (var boton in new[] { "btn_Nuevo", "btn_Guardar", "btn_Modificar", "btn_Buscar", "btn_Imprimir" })
                    ultraToolbarsManager1.Toolbars["Accion"].Tools[boton].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.Default;
                // Array positions: 1 save, 2 modify, 3 delete, 4 consult. New and Save both follow
                // the save right. Example: seguri_guardar false and the form's Actnuevo false
                // hides btn_Nuevo; Actnuevo true keeps it. The non-short-circuit & gives the same
                // result as && for these booleans.
                if (!Convert.ToBoolean(obj[1]) & !Actnuevo)
                    ultraToolbarsManager1.Toolbars["Accion"].Tools["btn_Nuevo"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;

                if (!Convert.ToBoolean(obj[1]) & !Actguardar)
                    ultraToolbarsManager1.Toolbars["Accion"].Tools["btn_Guardar"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;

                if (!Convert.ToBoolean(obj[2]) & !Actmodificar)
                    ultraToolbarsManager1.Toolbars["Accion"].Tools["btn_Modificar"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;

                if (!Convert.ToBoolean(obj[3]) & !Acteliminar)
                {
                }

                // Returning here keeps the search and print buttons as they are when the screen
                // grants modify, delete and consult; otherwise they are hidden unless the form
                // itself sets Actconsultar or Actimprimir.
                if (Convert.ToBoolean(obj[2]) & Convert.ToBoolean(obj[3]) & Convert.ToBoolean(obj[4])) return;
                // Example: modify and delete granted but consult denied does not return, so
                // btn_Buscar is hidden unless the form set Actconsultar, and btn_Imprimir unless
                // it set Actimprimir.
                if (!Actconsultar)
                    ultraToolbarsManager1.Toolbars["Accion"].Tools["btn_Buscar"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
                if (!Actimprimir)
                    ultraToolbarsManager1.Toolbars["Accion"].Tools["btn_Imprimir"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Report screens open centred, with the same title format but without the help, rights
        /// array or toolbar setup of cargar_pantallas, so any Form works here.
        /// </summary>
        private void cargar_pantallasReporte(Form frmGenerico)
        {
            try
            {
                frmGenerico.Text = dock_principal.PaneFromKey("Pantallas").Text + "  --  " + _pantallaSeleccionada;
                frmGenerico.MdiParent = this;
                frmGenerico.StartPosition = FormStartPosition.CenterScreen;
                frmGenerico.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void escoger_modelo(string modulo)
        {
            try
            {
                var modelo = "";
                // Each _arraymod row is description, item key, enabled flag, numeric module code,
                // url. No break: the last row whose key matches wins, and "EMISION" gives "17". An
                // unknown key leaves modelo empty, so Convert.ToInt16 throws FormatException and
                // the catch reports it.
                foreach (string[] item in _arraymod)
                {
                    if (item[1] != modulo) continue;
                    modelo = item[3];
                    tree_opciones.Tag = modelo;
                }

                // The query takes the user's group, as left in Grupo by CargaModulos, and the
                // module code as its two filter values.
                var obj = new object[2];
                obj.SetValue(Grupo, 0);
                obj.SetValue(modelo, 1);
                var dsGenerico = SesionWeb.Traer_Filtrado("SEGURI_USUARIOXMODPAN_SECION", obj);
                // ModEmision is set before the tree is built because CrearNodosDelPadre reads it
                // to decide whether to expand each node.
                ModEmision = modelo;
                cargar_modulos(Convert.ToInt16(modelo), dsGenerico);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cargar_modulos(int modulo, DataSet dsGenerico)
        {
            try
            {
                switch (modulo)
                {
                    // Module 15 reads the first row of the result, so an empty result throws here,
                    // the catch shows the message and no tree is built. Both branches build the
                    // tree through Cargar_Arbol.
                    case 15:
                        var obj = dsGenerico.Tables[0].Rows[0].ItemArray;
                        var obj2 = new object[5];
                        obj2.SetValue(obj.GetValue(4), 0);
                        obj2.SetValue(obj.GetValue(5), 1);
                        obj2.SetValue(SeguriUsuario, 2);
                        obj2.SetValue(Contraseña, 3);
                        Cargar_Arbol(dsGenerico);
                        break;
                    default:
                        Cargar_Arbol(dsGenerico);
                        break;
                }
                // Only top-level nodes are expanded here. For module "17" CrearNodosDelPadre skips
                // ExpandAll, so that tree shows its first level only.
                foreach (var node in tree_opciones.Nodes)
                {
                    node.Expanded = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Cargar_Arbol(DataSet dsGenerico)
        {
            try
            {
                // The dataset is kept in _dsArbol because the recursive CrearNodosDelPadre reads
                // it instead of taking it as a parameter.
                _dsArbol = dsGenerico;
                tree_opciones.Nodes.Clear();
                // Top-level screens are the rows whose fourth column equals "0"; null marks that
                // their nodes go straight into the tree.
                CrearNodosDelPadre("0", null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CrearNodosDelPadre(string indicePadre, UltraTreeNode nodePadre)
        {
            try
            {
                // Selects the children of indicePadre: rows whose fourth column holds that id, in
                // seguri_orden order. Column 0 is each row's own id and becomes the parent id for
                // the next level.
                var dataView = new DataView(_dsArbol.Tables[0])
                {
                    RowFilter = _dsArbol.Tables[0].Columns[3].ColumnName + " = '" + indicePadre + "'",
                    Sort = "seguri_orden ASC"
                };
                foreach (DataRowView row in dataView)
                {
                    // The rights array read by cargar_pantallas and Botones: 0 trimmed caption, 1
                    // save, 2 modify, 3 delete, 4 consult, 5 seguri_suc, 6 help file, 7
                    // seguri_codigo, 8 seguri_pantalla.
                    var obj = new object[9];
                    obj[0] = row[1].ToString().Trim();
                    obj[1] = Convert.ToBoolean(row["seguri_guardar"]);
                    obj[2] = Convert.ToBoolean(row["seguri_modificar"]);
                    obj[3] = Convert.ToBoolean(row["seguri_eliminar"]);
                    obj[4] = Convert.ToBoolean(row["seguri_consultar"]);
                    obj[5] = Convert.ToBoolean(row["seguri_suc"]);
                    obj[6] = row["seguri_ayuda"];
                    obj[7] = row["seguri_codigo"];
                    obj[8] = row["seguri_pantalla"];

                    UltraTreeNode root;
                    if (nodePadre == null)
                    {
                        // _key increases with every node and is not reset here, so node keys stay
                        // unique even after the tree is rebuilt.
                        _key++;
						root = new UltraTreeNode(_key.ToString(), obj[0].ToString())
						{
							DataKey = obj,
							Tag = row["seguri_paquete"].ToString().Trim()
						};
						tree_opciones.Nodes.Add(root);
					}
                    else
                    {
                        _key++;
                        root = new UltraTreeNode(_key.ToString(), obj[0].ToString())
                        { 
                            Tag = row["seguri_paquete"].ToString().Trim(),
                            DataKey = obj
                        };
                        nodePadre.Nodes.Add(root);
                    }
                    // Depth-first: the node's children are added before the next sibling. Rows (id
                    // 5, parent 0) and (id 7, parent 5) make 7 a child of 5. Each call has its own
                    // try, so a failing branch is reported and its siblings are still built.
                    CrearNodosDelPadre(row[0].ToString(), root);
                    if (!ModEmision.Equals("17")) root.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void LlenaTituloPantalla()
        {
            // Example layout: "EMPRESA: name, SUCURSAL:  branch, USUARIO: user." with two spaces
            // after SUCURSAL:.
            Text = @"EMPRESA: " + SeguriNombrecomercial + @", SUCURSAL:  " +
                   SeguriDescripcion + @", USUARIO: " +
				   SeguriUsuario + @".";
        }
        #endregion

        #region PUBLICAS
        public void VerVersion(ref int resp)
        {
            // Version_ERP gets the session's Traer_Filtrado as a delegate to query with, plus this
            // build's PublishVersion; the ValidaVersion setting is passed to Resultado, whose
            // return value goes to the caller through resp.
            var objver = new Version_ERP(SesionWeb.Traer_Filtrado);
            var directorioVersion = System.Configuration.ConfigurationManager.AppSettings["ValidaVersion"];
            objver.VersionPublish = PublishVersion;
            resp = objver.Resultado(directorioVersion);
        }

        /// <summary>
        /// Builds the session's Acceso and its single access-grid row from the Seguri* values.
        /// </summary>
        public void CargarAcceso()
        {
            // Database name and server come from the BASE and SERVIDOR app settings and are shown
            // only in the access grid.
            _bdatos = System.Configuration.ConfigurationManager.AppSettings["BASE"];
            _ipbdatos = System.Configuration.ConfigurationManager.AppSettings["SERVIDOR"];

            // Clearing first keeps the grid to exactly one row however many times this runs.
            ds_Accesos.Rows.SetCount(0);
            ds_Accesos.Rows.Add(new object[] { SeguriNombrecomercial, SeguriDescripcion, _bdatos, SeguriUsuario, _ipbdatos, PublishVersion });

            Acceso = new Acceso
            {
                Empresa = SeguriEmpresa,
                Metodo = SeguriMetodo,
                Usuario = SeguriUsuario,
                Nombrecia = SeguriNombrecomercial,
                Nombresuc = SeguriDescripcion,
                EsLocalidad = SeguriEsLocalidad,
                SucursalMatriz = SeguriMetodoMatriz
            };

            // Outside a localidad, the matrix branch is set to the user's own Metodo.
            if (!Acceso.EsLocalidad) Acceso.SucursalMatriz = Acceso.Metodo;
        }

        public void CargaModulos()
        {
            try
            {
                tree_opciones.Nodes.Clear();
                // Builds the fixed module table, 18 rows, each starting with its enabled flag "0";
                // every code is added to modulosInArraymod in the same order, so an index found
                // there is also the row index in _arraymod.
                _arraymod = new ArrayList();
                _arraymod.Add(new[] { "MODULO DE SEGURIDAD", "SEGURIDAD", "0", "1", "" }); modulosInArraymod.Add(1);
                _arraymod.Add(new[] { "MODULO DE EMISION", "EMISION", "0", "17", "" }); modulosInArraymod.Add(17);
                _arraymod.Add(new[] { "MODULO DE ENTIDADES", "ENTIDAD", "0", "9", "" }); modulosInArraymod.Add(9);
                _arraymod.Add(new[] { "SINIESTRO", "SINIESTRO", "0", "10", "" }); modulosInArraymod.Add(10);
                _arraymod.Add(new[] { "CAJA / BANCOS", "CAJA/BANCOS", "0", "11", "" }); modulosInArraymod.Add(11);
                _arraymod.Add(new[] { "REASEGURO CEDIDO", "REASEGURO", "0", "12", "" }); modulosInArraymod.Add(12);
                _arraymod.Add(new[] { "CONTABILIDAD", "CONTABILIDAD", "0", "13", "" }); modulosInArraymod.Add(13);
                _arraymod.Add(new[] { "CUENTAS POR COBRAR", "COBRANZAS", "0", "14", "" }); modulosInArraymod.Add(14);
                _arraymod.Add(new[] { "COASEGUROS & REASEGUROS ACEPTADOS", "COASEGUROS", "0", "15", "" }); modulosInArraymod.Add(15);
                _arraymod.Add(new[] { "MODULO DE Sol_Autorizaciones", "AUTORIZACION", "0", "16", "" }); modulosInArraymod.Add(16);
                _arraymod.Add(new[] { "MODULO DE ENTIDADES/CONTROL", "CONTROL", "0", "18", "" }); modulosInArraymod.Add(18);
                _arraymod.Add(new[] { "MODULO DE BROKERS", "BROKERS", "0", "8", "" }); modulosInArraymod.Add(8);
                _arraymod.Add(new[] { "MODULO DE PAGADURIA", "PAGADURIA", "0", "19", "" }); modulosInArraymod.Add(19);
				_arraymod.Add(new[] { "PISTAS DE AUDITORIA", "PISTAS", "0", "20", "" }); modulosInArraymod.Add(20);
				_arraymod.Add(new[] { "SISTEMA DE INFORMACION PARA EJECUTIVOS", "SISTEMASINFORMACIONEJECUTIVOS", "0", "21", "" }); modulosInArraymod.Add(21);
				_arraymod.Add(new[] { "MÓDULO DE FACTURACIÓN ELECT.", "EFACT", "0", "22", "" }); modulosInArraymod.Add(22);
				_arraymod.Add(new[] { "ARCHIVO DIGITAL", "ARCHIVODIGITAL", "0", "23", "" }); modulosInArraymod.Add(23);
				_arraymod.Add(new[] { "SISTEMAS", "SISTEMAS", "0", "24", "" }); modulosInArraymod.Add(24);

                // Each row the user has enables its module: for seguri_modulo 10 the index is 3,
                // so the "SINIESTRO" row gets the row's description, flag "1" and url. Codes not
                // in the table are skipped. Grupo is overwritten per row, so the last row's group
                // is what escoger_modelo sends.
                foreach (DataRow item1 in DsModulos.Tables[0].Rows)
                {
                    Grupo = item1["seguri_grupo"].ToString();
                    var indice = modulosInArraymod.IndexOf(Convert.ToInt32(item1["seguri_modulo"]));
                    if (indice < 0 || indice >= _arraymod.Count) continue;
                    var item3 = (string[])_arraymod[indice];
                    item3[0] = item1["seguri_descripcion"].ToString();
                    item3[2] = "1";
                    item3[4] = item1["seguri_url"].ToString();
                }
                // Every table row is checked against every explorer group: items whose key matches
                // a disabled module are hidden, and enabled ones are shown with the new text and
                // the url in Tag.
                foreach (string[] item in _arraymod)
                {
                    foreach (UltraExplorerBarGroup group in expl_modulos.Groups)
                    {
                        // The try sits inside the loop, so one failing item is reported and the
                        // remaining items and groups are still processed.
                        try
                        {
                            switch (item[2])
                            {
                                case "0":
                                    if (group.Items.Exists(item[1]))
                                        group.Items[item[1]].Visible = false;
                                    break;
                                default:
                                    if (group.Items.Exists(item[1]))
                                    {
                                        group.Items[item[1]].Visible = true;
                                        group.Items[item[1]].Text = item[0];
                                        group.Items[item[1]].Tag = item[4];
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void CargarEmpresas()
        {
            try
            {
                // Only the window title is refreshed; any exception shows a fixed message in place
                // of the exception's own text.
                LlenaTituloPantalla();
            }
            catch (Exception)
            {
                MessageBox.Show("Error al cargar el logo de la empresa", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region GET Y SET Comunes
        /// <summary>
        /// Must be set before CargaModulos runs; its first table needs the seguri_grupo,
        /// seguri_modulo, seguri_descripcion and seguri_url columns.
        /// </summary>
        public DataSet DsModulos { get; set; }

        /// <summary>
        /// Module code as a string set by escoger_modelo, for example "17"; that value makes
        /// CrearNodosDelPadre skip expanding subtrees.
        /// </summary>
        public string ModEmision { get => _modEmision; set => _modEmision = value; }

        #endregion

        #region ModuloLanzador

        /// <summary>
        /// Runs on the splash thread: ShowDialog starts a modal message loop there, so the splash
        /// form belongs to that thread until it closes.
        /// </summary>
        private void DoSplash()
        {
            _preCargaDeControles = new PreCargaDeControles();
            _preCargaDeControles.ShowDialog();
        }

        private delegate void CloseInformacionDeCargaDelegate();
        /// <summary>
        /// Close must run on the thread that owns the splash form; from any other thread
        /// InvokeRequired is true and the call re-enters itself on the owning thread through
        /// Invoke.
        /// </summary>
        private void CloseInformacionDeCarga()
        {
            if (_preCargaDeControles.InvokeRequired)
                _preCargaDeControles.Invoke(new CloseInformacionDeCargaDelegate(CloseInformacionDeCarga) );
            else
                _preCargaDeControles.Close();
        }

        /// <summary>
        /// The splash runs on a background thread so it never keeps the process alive; the 500 ms
        /// sleep gives that thread time to create and show the form before it is closed.
        /// </summary>
        private void PreCargaDeControles()
        {
            //Formulario que se iniciara en un hilo para activas el Window Form
            Thread threadCargando = new Thread(DoSplash) { IsBackground = true };

            threadCargando.Start();

            Thread.Sleep(500);

            CloseInformacionDeCarga();
        }
        #endregion
    }
}
