using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;

namespace MDI_SEGUROS
{
    public partial class mdiManager : Form
    {
        #region Init
        /// <summary>
        /// Builds the window's layout; runs between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout so settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _Override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Base", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Usuario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IP/BD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Versión");
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook ultraGrid1_DisplayLayout_ScrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Empresa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Base");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Usuario");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IP/BD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Versión");
            Infragistics.Win.Appearance explorer_modulos_Appearances1 = new Infragistics.Win.Appearance(31423782);
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance explorer_modulos_GroupSettings_AppearancesSmall_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance explorer_configuracion_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("93f51a2b-81c2-4f4e-9807-0f416d455755"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5ecc96d8-8e35-4e7c-ba1c-99f7f5abac4b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("93f51a2b-81c2-4f4e-9807-0f416d455755"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("f1f006a3-20fa-4cd9-b119-7e05a785a6a5"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("32ca25a8-0efc-4867-9b55-adba0518b51a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f1f006a3-20fa-4cd9-b119-7e05a785a6a5"), -1);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Paneles");
            Infragistics.Win.UltraWinToolbars.ButtonTool paneles_Pantallas = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pantallas");
            Infragistics.Win.UltraWinToolbars.ButtonTool paneles_Modulos = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modulos");
            Infragistics.Win.UltraWinToolbars.ButtonTool paneles_Configuracion = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuracion");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Accion");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Nuevo = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Nuevo");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Guardar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Guardar");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Modificar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Modificar");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Buscar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Buscar");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Imprimir = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Imprimir");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Limpiar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Limpiar");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Principal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool principal_Archivo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btn_Archivo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool principal_Edicion = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edicion");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool principal_Configuracion = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btn_Configuracion");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneNuevo = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Nuevo");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool1 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool1");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool2 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool2");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool3 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool3");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool4 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool4");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool5 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool5");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool_Archivo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Archivo");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Pantallas = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pantallas");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Modulos = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modulos");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Configuracion = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuracion");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Seguridad = new Infragistics.Win.UltraWinToolbars.ButtonTool("Seguridad");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Nuevo = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Nuevo");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Guardar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Guardar");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Modificar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Modificar");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Buscar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Buscar");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_Imprimir = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Imprimir");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool6");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btn_Archivo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btn_Archivo");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Nuevo1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Nuevo");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Guardar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Guardar");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Imprimir1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Imprimir");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Cerrar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Cerrar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btn_Edicion = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edicion");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Modificar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Modificar");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_Limpiar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Limpiar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btn_Configuracion = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btn_Configuracion");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btn_Panel = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btn_Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Nuevo = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mnu_Nuevo");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Limpiar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Limpiar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Mnu_Panel = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btn_Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Seguridad = new Infragistics.Win.UltraWinToolbars.ButtonTool("Seguridad");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Modulos = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modulos");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Pantallas = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pantallas");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Configuracion = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuracion");
            Infragistics.Win.UltraWinToolbars.ButtonTool Mnu_Cerrar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btn_Cerrar");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiManager));
            panel1 = new System.Windows.Forms.Panel();
            tree_opciones = new Infragistics.Win.UltraWinTree.UltraTree();
            ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ds_Accesos = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            groupBox1 = new System.Windows.Forms.GroupBox();
            expl_modulos = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            panel2 = new System.Windows.Forms.Panel();
            explorer_configuracion = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            _Mdi_Manager1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            dock_principal = new Infragistics.Win.UltraWinDock.UltraDockManager();
            _Mdi_Manager1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _Mdi_Manager1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _Mdi_Manager1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _Mdi_Manager1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            _Mdi_Manager_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
            _Mdi_Manager_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Mdi_Manager_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Mdi_Manager_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tree_opciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds_Accesos).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)expl_modulos).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)explorer_configuracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dock_principal).BeginInit();
            _Mdi_Manager1AutoHideControl.SuspendLayout();
            dockableWindow1.SuspendLayout();
            dockableWindow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraStatusBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(tree_opciones);
            panel1.Controls.Add(ultraGrid1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 20);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(267, 472);
            panel1.TabIndex = 36;
            // 
            // tree_opciones
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            tree_opciones.Appearance = appearance1;
            tree_opciones.Dock = System.Windows.Forms.DockStyle.Fill;
            tree_opciones.HideSelection = false;
            tree_opciones.Location = new System.Drawing.Point(0, 0);
            tree_opciones.Name = "tree_opciones";
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            _Override1.NodeAppearance = appearance2;
            _Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            tree_opciones.Override = _Override1;
            tree_opciones.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.ShowIfNeeded;
            tree_opciones.Size = new System.Drawing.Size(267, 317);
            tree_opciones.TabIndex = 28;

            tree_opciones.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(tree_opciones_BeforeSelect);
            // 
            // ultraGrid1
            // 
            ultraGrid1.DataSource = ds_Accesos;
            appearance3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            appearance3.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGrid1.DisplayLayout.Appearance = appearance3;
            ultraGridBand1.CardSettings.LabelWidth = 63;
            ultraGridBand1.CardSettings.Width = 153;
            ultraGridBand1.CardView = true;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6 });
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            ultraGrid1.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance5.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            rowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            rowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            rowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            selectedRowAppearance.BackColor = System.Drawing.Color.Transparent;
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            selectedRowAppearance.ForeColor = System.Drawing.Color.Black;
            ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGrid1_DisplayLayout_ScrollBarLook.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.OneAtEachEnd;
            ultraGrid1.DisplayLayout.ScrollBarLook = ultraGrid1_DisplayLayout_ScrollBarLook;
            ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Automatic;
            ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            ultraGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGrid1.Location = new System.Drawing.Point(0, 317);
            ultraGrid1.Name = "ultraGrid1";
            ultraGrid1.Size = new System.Drawing.Size(267, 155);
            ultraGrid1.TabIndex = 44;
            // 
            // ds_Accesos
            // 
            ds_Accesos.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5, ultraDataColumn6 });
            ds_Accesos.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] { new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Empresa", "Empresa Demo", "Sucursal", "Guayaquil", "Base", "Matris", "Usuario", "Admin" }) });
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(expl_modulos);
            groupBox1.Controls.Add(panel2);
            groupBox1.Location = new System.Drawing.Point(0, 20);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(267, 472);
            groupBox1.TabIndex = 44;
            groupBox1.TabStop = false;
            
            // 
            // expl_modulos
            // 
            expl_modulos.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Fast;
            explorer_modulos_Appearances1.BackColor = System.Drawing.Color.White;
            explorer_modulos_Appearances1.BackColor2 = System.Drawing.Color.MediumBlue;
            explorer_modulos_Appearances1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            expl_modulos.Appearances.Add(explorer_modulos_Appearances1);
            expl_modulos.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarItem1.Key = "SEGURIDAD";
            appearance10.Image = MDI_SEGUROS.Properties.Resources.seguridad;
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance10;
            ultraExplorerBarItem1.Text = "SEGURIDAD";
            ultraExplorerBarItem1.ToolTipText = "MODULO DE SEGURIDAD";
            ultraExplorerBarItem2.Key = "PISTAS";
            ultraExplorerBarItem2.Text = "PISTAS DE AUDITORIA";
            ultraExplorerBarItem2.ToolTipText = "PISTAS DE AUDITORIA";
            ultraExplorerBarItem3.Key = "SISTEMAS";
            appearance11.Image = MDI_SEGUROS.Properties.Resources.system;
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance11;
            ultraExplorerBarItem3.Text = "ADMINISTRACIÓN/SISTEMAS";
            ultraExplorerBarItem3.ToolTipText = "ADMINISTRACIÓN/SISTEMAS";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] { ultraExplorerBarItem1, ultraExplorerBarItem2, ultraExplorerBarItem3 });
            ultraExplorerBarGroup1.Key = "SISTEMAS PRIMARIOS";
            ultraExplorerBarGroup1.Settings.HeaderButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImages;
            ultraExplorerBarGroup1.Text = "SISTEMAS PRIMARIOS";
            ultraExplorerBarItem4.Key = "ENTIDAD";
            appearance12.Image = MDI_SEGUROS.Properties.Resources.entidades;
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance12;
            ultraExplorerBarItem4.Text = "MODULO DE ENTIDADES";
            ultraExplorerBarItem4.ToolTipText = "MODULO DE ENTIDADES";
            ultraExplorerBarItem5.Key = "BROKERS";
            appearance13.Image = MDI_SEGUROS.Properties.Resources.broker;
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance13;
            ultraExplorerBarItem5.Text = "MODULO DE BROKERS";
            ultraExplorerBarItem5.ToolTipText = "MODULO DE BROKERS";
            ultraExplorerBarItem6.Key = "EMISION";
            ultraExplorerBarItem6.Text = "MODULO DE EMISION";
            ultraExplorerBarItem6.ToolTipText = "MODULO DE EMISION";
            ultraExplorerBarItem7.Key = "SINIESTRO";
            ultraExplorerBarItem7.Text = "MODULO DE SINIESTROS";
            ultraExplorerBarItem8.Key = "REASEGURO";
            appearance14.Image = MDI_SEGUROS.Properties.Resources.reaseguros;
            ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance14;
            ultraExplorerBarItem8.Text = "MODULO DE REASEGUROS";
            ultraExplorerBarItem9.Key = "AUTORIZACION";
            ultraExplorerBarItem9.Text = "MODULO DE Sol_Autorizaciones";
            ultraExplorerBarItem9.ToolTipText = "MODULO DE Sol_Autorizaciones";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] { ultraExplorerBarItem4, ultraExplorerBarItem5, ultraExplorerBarItem6, ultraExplorerBarItem7, ultraExplorerBarItem8, ultraExplorerBarItem9 });
            ultraExplorerBarGroup2.Text = "AREAS DEL NEGOCIO";
            ultraExplorerBarItem10.Key = "CAJA/BANCOS";
            ultraExplorerBarItem10.Text = "MODULO DE CAJA/BANCOS";
            ultraExplorerBarItem10.ToolTipText = "MODULO DE CAJA/BANCOS";
            ultraExplorerBarItem11.Key = "COBRANZAS";
            ultraExplorerBarItem11.Text = "MODULO DE COBRANZAS";
            ultraExplorerBarItem11.ToolTipText = "MODULO DE COBRANZAS";
            ultraExplorerBarItem12.Key = "CONTABILIDAD";
            ultraExplorerBarItem12.Text = "MODULO DE CONTABILIDAD";
            ultraExplorerBarItem12.ToolTipText = "MODULO DE CONTABILIDAD";
            ultraExplorerBarItem13.Key = "CONTROL";
            ultraExplorerBarItem13.Text = "MODULO DE ENTIDADES/CONTROL";
            ultraExplorerBarItem13.ToolTipText = "MODULO DE ENTIDADES/CONTROL";
            ultraExplorerBarItem14.Key = "PAGADURIA";
            ultraExplorerBarItem14.Text = "MODULO DE PAGADURIA";
            ultraExplorerBarItem14.ToolTipText = "MODULO DE PAGADURIA";
            ultraExplorerBarItem15.Key = "SISTEMASINFORMACIONEJECUTIVOS";
            ultraExplorerBarItem15.Text = "SISTEMAS DE INFORMACION PARA EJECUTIVOS";
            ultraExplorerBarItem15.ToolTipText = "SISTEMAS DE INFORMACION PARA EJECUTIVOS";
            ultraExplorerBarItem16.Key = "EFACT";
            ultraExplorerBarItem16.Text = "MÓDULO DE FACTURACIÓN ELECT.";
            ultraExplorerBarItem16.ToolTipText = "MÓDULO DE FACTURACIÓN ELECT.";
            ultraExplorerBarItem17.Key = "ARCHIVODIGITAL";
            ultraExplorerBarItem17.Text = "ARCHIVOS DIGITALES";
            ultraExplorerBarItem17.ToolTipText = "MÓDULO DE ARCHIVOS DIGITALES";
            ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] { ultraExplorerBarItem10, ultraExplorerBarItem11, ultraExplorerBarItem12, ultraExplorerBarItem13, ultraExplorerBarItem14, ultraExplorerBarItem15, ultraExplorerBarItem16, ultraExplorerBarItem17 });
            ultraExplorerBarGroup3.Text = "AREAS ADMINISTRATIVAS";
            expl_modulos.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] { ultraExplorerBarGroup1, ultraExplorerBarGroup2, ultraExplorerBarGroup3 });
            expl_modulos.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            expl_modulos.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            expl_modulos.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            expl_modulos.GroupSettings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
            explorer_modulos_GroupSettings_AppearancesSmall_Appearance.BackColor = System.Drawing.Color.White;
            explorer_modulos_GroupSettings_AppearancesSmall_Appearance.BackColor2 = System.Drawing.Color.CornflowerBlue;
            explorer_modulos_GroupSettings_AppearancesSmall_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            expl_modulos.GroupSettings.AppearancesSmall.Appearance = explorer_modulos_GroupSettings_AppearancesSmall_Appearance;
            expl_modulos.GroupSettings.HeaderButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            expl_modulos.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.False;
            expl_modulos.GroupSettings.ItemSort = Infragistics.Win.UltraWinExplorerBar.ItemSortType.Descending;
            expl_modulos.GroupSettings.NavigationAllowHide = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.GroupSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImages;
            expl_modulos.GroupSettings.UseMnemonics = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.Locked;
            expl_modulos.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.Locked;
            expl_modulos.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            expl_modulos.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Color;
            expl_modulos.ItemSettings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            expl_modulos.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.TextOnlyHorizontal;
            expl_modulos.Location = new System.Drawing.Point(3, 16);
            expl_modulos.Name = "expl_modulos";
            expl_modulos.ShowDefaultContextMenu = false;
            expl_modulos.Size = new System.Drawing.Size(261, 353);
            expl_modulos.StateButtonCheckStyle = Infragistics.Win.UltraWinExplorerBar.StateButtonCheckStyle.CheckBox;
            expl_modulos.TabIndex = 19;
            expl_modulos.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(expl_modulos_ItemClick);
            // 
            // panel2
            // 
            panel2.Controls.Add(explorer_configuracion);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(3, 369);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(261, 100);
            panel2.TabIndex = 43;
            // 
            // explorer_configuracion
            // 
            explorer_configuracion_Appearance.BackColor = System.Drawing.Color.Gainsboro;
            explorer_configuracion_Appearance.BackColor2 = System.Drawing.Color.White;
            explorer_configuracion_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            explorer_configuracion_Appearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            explorer_configuracion.Appearance = explorer_configuracion_Appearance;
            explorer_configuracion.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarItem20.Text = "Módulo de Soporte";
            ultraExplorerBarItem21.Text = "Cambio de Clave";
            ultraExplorerBarItem22.Checked = true;
            ultraExplorerBarItem22.Text = "Cambio de Usuario";
            ultraExplorerBarItem22.Visible = false;
            ultraExplorerBarItem23.Text = "Cambio de Empresa/Sucursal";
            ultraExplorerBarGroup4.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] { ultraExplorerBarItem20, ultraExplorerBarItem21, ultraExplorerBarItem22, ultraExplorerBarItem23 });
            ultraExplorerBarGroup4.Settings.HeaderButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ultraExplorerBarGroup4.Text = "OPCIONES DE SEGURIDAD/ACCESO";
            explorer_configuracion.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] { ultraExplorerBarGroup4 });
            explorer_configuracion.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImages;
            explorer_configuracion.Location = new System.Drawing.Point(0, 0);
            explorer_configuracion.Name = "explorer_configuracion";
            explorer_configuracion.Size = new System.Drawing.Size(261, 100);
            explorer_configuracion.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Windows2003;
            explorer_configuracion.TabIndex = 4;
            explorer_configuracion.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
            explorer_configuracion.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(explorer_configuracion_ItemClick);
            // 
            // _Mdi_Manager1UnpinnedTabAreaLeft
            // 
            _Mdi_Manager1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            _Mdi_Manager1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Mdi_Manager1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 20);
            _Mdi_Manager1UnpinnedTabAreaLeft.Name = "_Mdi_Manager1UnpinnedTabAreaLeft";
            _Mdi_Manager1UnpinnedTabAreaLeft.Owner = dock_principal;
            _Mdi_Manager1UnpinnedTabAreaLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Mdi_Manager1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 492);
            _Mdi_Manager1UnpinnedTabAreaLeft.TabIndex = 9;
            // 
            // dock_principal
            // 
            dock_principal.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.Faster;
            dock_principal.CaptionButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            dock_principal.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio;
            dock_principal.CompressUnpinnedTabs = false;
            dockAreaPane1.DockedBefore = new System.Guid("f1f006a3-20fa-4cd9-b119-7e05a785a6a5");
            dockAreaPane1.Key = "Doc002";
            dockableControlPane2.Control = panel1;
            dockableControlPane2.FlyoutSize = new System.Drawing.Size(232, -1);
            dockableControlPane2.Key = "Pantallas";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(96, 51, 234, 297);
            dockableControlPane2.Pinned = false;
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] { dockableControlPane2 });
            dockAreaPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(222, 367);
            dockableControlPane3.Control = groupBox1;
            dockableControlPane3.FlyoutSize = new System.Drawing.Size(267, -1);
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(186, 15, 200, 369);
            dockableControlPane3.Pinned = false;
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "MODULOS";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] { dockableControlPane3 });
            dockAreaPane2.Size = new System.Drawing.Size(235, 367);
            dockAreaPane2.Text = "MODULOS ";
            dock_principal.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] { dockAreaPane1, dockAreaPane2 });
            dock_principal.HostControl = this;
            dock_principal.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            dock_principal.ScaleImages = Infragistics.Win.ScaleImage.Yes;
            dock_principal.ShowCloseButton = false;
            dock_principal.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            dock_principal.UnpinnedTabHoverAction = Infragistics.Win.UltraWinDock.UnpinnedTabHoverAction.DropDown;
            dock_principal.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio;
            dock_principal.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.SingleFlatTabWithClose;
            dock_principal.BeforeDockChange += new Infragistics.Win.UltraWinDock.BeforeDockChangeEventHandler(dock_principal_BeforeDockChange);
            // 
            // _Mdi_Manager1UnpinnedTabAreaRight
            // 
            _Mdi_Manager1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            _Mdi_Manager1UnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Mdi_Manager1UnpinnedTabAreaRight.Location = new System.Drawing.Point(872, 20);
            _Mdi_Manager1UnpinnedTabAreaRight.Name = "_Mdi_Manager1UnpinnedTabAreaRight";
            _Mdi_Manager1UnpinnedTabAreaRight.Owner = dock_principal;
            _Mdi_Manager1UnpinnedTabAreaRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Mdi_Manager1UnpinnedTabAreaRight.Size = new System.Drawing.Size(21, 492);
            _Mdi_Manager1UnpinnedTabAreaRight.TabIndex = 10;
            // 
            // _Mdi_Manager1UnpinnedTabAreaTop
            // 
            _Mdi_Manager1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            _Mdi_Manager1UnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Mdi_Manager1UnpinnedTabAreaTop.Location = new System.Drawing.Point(21, 20);
            _Mdi_Manager1UnpinnedTabAreaTop.Name = "_Mdi_Manager1UnpinnedTabAreaTop";
            _Mdi_Manager1UnpinnedTabAreaTop.Owner = dock_principal;
            _Mdi_Manager1UnpinnedTabAreaTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Mdi_Manager1UnpinnedTabAreaTop.Size = new System.Drawing.Size(851, 0);
            _Mdi_Manager1UnpinnedTabAreaTop.TabIndex = 11;
            // 
            // _Mdi_Manager1UnpinnedTabAreaBottom
            // 
            _Mdi_Manager1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            _Mdi_Manager1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Mdi_Manager1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(21, 512);
            _Mdi_Manager1UnpinnedTabAreaBottom.Name = "_Mdi_Manager1UnpinnedTabAreaBottom";
            _Mdi_Manager1UnpinnedTabAreaBottom.Owner = dock_principal;
            _Mdi_Manager1UnpinnedTabAreaBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Mdi_Manager1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(851, 0);
            _Mdi_Manager1UnpinnedTabAreaBottom.TabIndex = 12;
            // 
            // _Mdi_Manager1AutoHideControl
            // 
            _Mdi_Manager1AutoHideControl.Controls.Add(dockableWindow1);
            _Mdi_Manager1AutoHideControl.Controls.Add(dockableWindow2);
            _Mdi_Manager1AutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Mdi_Manager1AutoHideControl.Location = new System.Drawing.Point(600, 20);
            _Mdi_Manager1AutoHideControl.Name = "_Mdi_Manager1AutoHideControl";
            _Mdi_Manager1AutoHideControl.Owner = dock_principal;
            _Mdi_Manager1AutoHideControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Mdi_Manager1AutoHideControl.Size = new System.Drawing.Size(272, 492);
            _Mdi_Manager1AutoHideControl.TabIndex = 13;
            // 
            // dockableWindow1
            // 
            dockableWindow1.Controls.Add(panel1);
            dockableWindow1.Location = new System.Drawing.Point(0, 0);
            dockableWindow1.Name = "dockableWindow1";
            dockableWindow1.Owner = dock_principal;
            dockableWindow1.Size = new System.Drawing.Size(232, 492);
            dockableWindow1.TabIndex = 51;
            // 
            // dockableWindow2
            // 
            dockableWindow2.Controls.Add(groupBox1);
            dockableWindow2.Location = new System.Drawing.Point(5, 0);
            dockableWindow2.Name = "dockableWindow2";
            dockableWindow2.Owner = dock_principal;
            dockableWindow2.Size = new System.Drawing.Size(267, 492);
            dockableWindow2.TabIndex = 52;
            // 
            // ultraStatusBar1
            // 
            appearance28.AlphaLevel = ((short)(151));
            appearance28.BackColor = System.Drawing.Color.RoyalBlue;
            appearance28.BackColor2 = System.Drawing.Color.White;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            ultraStatusBar1.Appearance = appearance28;
            ultraStatusBar1.Location = new System.Drawing.Point(0, 512);
            ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance29.FontData.BoldAsString = "False";
            appearance29.ForeColor = System.Drawing.Color.Black;
            ultraStatusPanel2.Appearance = appearance29;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.General;
            ultraStatusPanel2.WrapText = Infragistics.Win.DefaultableBoolean.True;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.DateTime;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.SlateBlue;
            ultraStatusPanel4.Appearance = appearance30;
            ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraStatusPanel4.ProgressBarInfo.Maximum = 5;
            ultraStatusPanel4.ProgressBarInfo.ShowLabel = false;
            ultraStatusPanel4.ProgressBarInfo.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress;
            ultraStatusPanel4.Visible = false;
            ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { ultraStatusPanel1, ultraStatusPanel2, ultraStatusPanel3, ultraStatusPanel4 });
            ultraStatusBar1.Size = new System.Drawing.Size(893, 23);
            ultraStatusBar1.TabIndex = 21;
            ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            // 
            // _Mdi_Manager_Toolbars_Dock_Area_Left
            // 
            _Mdi_Manager_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _Mdi_Manager_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _Mdi_Manager_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _Mdi_Manager_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.Black;
            _Mdi_Manager_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 20);
            _Mdi_Manager_Toolbars_Dock_Area_Left.Name = "_Mdi_Manager_Toolbars_Dock_Area_Left";
            _Mdi_Manager_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 492);
            _Mdi_Manager_Toolbars_Dock_Area_Left.ToolbarsManager = ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            ultraToolbarsManager1.DesignerFlags = 0;
            ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ultraToolbarsManager1.MenuSettings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Office2003Professional;
            ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { paneles_Pantallas, paneles_Modulos, paneles_Configuracion });
            ultraToolbar2.Text = "Paneles";
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.FloatingLocation = new System.Drawing.Point(152, 233);
            ultraToolbar3.FloatingSize = new System.Drawing.Size(234, 26);
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btn_Nuevo, btn_Guardar, btn_Modificar, btn_Buscar, btn_Imprimir, btn_Limpiar });
            ultraToolbar3.Text = "Accion";
            ultraToolbar3.Visible = false;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            ultraToolbar4.DockedRow = 0;
            ultraToolbar4.FloatingLocation = new System.Drawing.Point(237, 315);
            ultraToolbar4.FloatingSize = new System.Drawing.Size(102, 84);
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { principal_Archivo, principal_Edicion, principal_Configuracion });
            ultraToolbar4.Text = "Principal";
            ultraToolbar4.Visible = false;
            ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar2, ultraToolbar3, ultraToolbar4 });
            ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            taskPaneNuevo.SharedPropsInternal.Caption = "Nuevo";
            taskPaneTool1.SharedPropsInternal.Caption = "TaskPaneTool1";
            taskPaneTool2.SharedPropsInternal.Caption = "TaskPaneTool2";
            taskPaneTool3.SharedPropsInternal.Caption = "TaskPaneTool3";
            taskPaneTool4.SharedPropsInternal.Caption = "TaskPaneTool4";
            taskPaneTool5.SharedPropsInternal.Caption = "TaskPaneTool5";
            tool_Archivo.SharedPropsInternal.Caption = "Archivo";
            tool_Archivo.SharedPropsInternal.CustomizerCaption = "Archivo";
            tool_Pantallas.SharedPropsInternal.Caption = "Pantallas";
            tool_Pantallas.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tool_Pantallas.SharedPropsInternal.ToolTipText = "Panel de Pantallas";
            tool_Pantallas.SharedPropsInternal.Visible = false;
            tool_Modulos.SharedPropsInternal.Caption = "Modulos";
            tool_Modulos.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tool_Modulos.SharedPropsInternal.ToolTipText = "Panel de Modulos";
            tool_Modulos.SharedPropsInternal.Visible = false;
            tool_Configuracion.SharedPropsInternal.Caption = "Configuracion";
            tool_Configuracion.SharedPropsInternal.ToolTipText = "Configuracion";
            tool_Configuracion.SharedPropsInternal.Visible = false;
            tool_Seguridad.SharedPropsInternal.Caption = "Seguridad";
            tool_Seguridad.SharedPropsInternal.ToolTipText = "Panel de Seguridad";
            tool_Nuevo.SharedPropsInternal.Caption = "Nuevo";
            tool_Nuevo.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            tool_Nuevo.SharedPropsInternal.ToolTipText = "Habilita  un formulario para crear";
            tool_Guardar.SharedPropsInternal.Caption = "Guardar";
            tool_Guardar.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            tool_Guardar.SharedPropsInternal.ToolTipText = "Permite guardar registros creados o modificados en un formulario";
            tool_Modificar.SharedPropsInternal.Caption = "Modificar";
            tool_Modificar.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F2;
            tool_Buscar.SharedPropsInternal.Caption = "Buscar";
            tool_Buscar.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            tool_Buscar.SharedPropsInternal.ToolTipText = "Permite consultar registros relacionados con el formulario";
            tool_Imprimir.SharedPropsInternal.Caption = "Imprimir";
            tool_Imprimir.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            tool_Imprimir.SharedPropsInternal.ToolTipText = "Permite imprimir los registros ";
            tool_ButtonTool6.SharedPropsInternal.Caption = "ButtonTool6";
            btn_Archivo.SharedPropsInternal.Caption = "Archivo";
            btn_Archivo.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btn_Nuevo1, btn_Guardar1, btn_Imprimir1, btn_Cerrar });
            btn_Edicion.SharedPropsInternal.Caption = "Edicion";
            btn_Edicion.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btn_Modificar1, btn_Limpiar1 });
            btn_Configuracion.SharedPropsInternal.Caption = "Configuracion";
            btn_Configuracion.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btn_Panel });
            Mnu_Nuevo.SharedPropsInternal.Caption = "Nuevo";
            Mnu_Limpiar.SharedPropsInternal.Caption = "Limpiar";
            Mnu_Limpiar.SharedPropsInternal.ToolTipText = "Limpia el formulario";
            Mnu_Panel.SharedPropsInternal.Caption = "Panel";
            Mnu_Panel.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { Mnu_Seguridad, Mnu_Modulos, Mnu_Pantallas, Mnu_Configuracion });
            Mnu_Cerrar.SharedPropsInternal.Caption = "Cerrar";
            ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { taskPaneNuevo, taskPaneTool1, taskPaneTool2, taskPaneTool3, taskPaneTool4, taskPaneTool5, tool_Archivo, tool_Pantallas, tool_Modulos, tool_Configuracion, tool_Seguridad, tool_Nuevo, tool_Guardar, tool_Modificar, tool_Buscar, tool_Imprimir, tool_ButtonTool6, btn_Archivo, btn_Edicion, btn_Configuracion, Mnu_Nuevo, Mnu_Limpiar, Mnu_Panel, Mnu_Cerrar });
            ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            // 
            // _Mdi_Manager_Toolbars_Dock_Area_Right
            // 
            _Mdi_Manager_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _Mdi_Manager_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _Mdi_Manager_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _Mdi_Manager_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.Black;
            _Mdi_Manager_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(893, 20);
            _Mdi_Manager_Toolbars_Dock_Area_Right.Name = "_Mdi_Manager_Toolbars_Dock_Area_Right";
            _Mdi_Manager_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 492);
            _Mdi_Manager_Toolbars_Dock_Area_Right.ToolbarsManager = ultraToolbarsManager1;
            // 
            // _Mdi_Manager_Toolbars_Dock_Area_Top
            // 
            _Mdi_Manager_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _Mdi_Manager_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _Mdi_Manager_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _Mdi_Manager_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.Black;
            _Mdi_Manager_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _Mdi_Manager_Toolbars_Dock_Area_Top.Name = "_Mdi_Manager_Toolbars_Dock_Area_Top";
            _Mdi_Manager_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(893, 20);
            _Mdi_Manager_Toolbars_Dock_Area_Top.ToolbarsManager = ultraToolbarsManager1;
            // 
            // _Mdi_Manager_Toolbars_Dock_Area_Bottom
            // 
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.Black;
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 512);
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.Name = "_Mdi_Manager_Toolbars_Dock_Area_Bottom";
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(893, 0);
            _Mdi_Manager_Toolbars_Dock_Area_Bottom.ToolbarsManager = ultraToolbarsManager1;
            // 
            // windowDockingArea1
            // 
            windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            windowDockingArea1.Location = new System.Drawing.Point(439, 27);
            windowDockingArea1.Name = "windowDockingArea1";
            windowDockingArea1.Owner = dock_principal;
            windowDockingArea1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            windowDockingArea1.Size = new System.Drawing.Size(227, 367);
            windowDockingArea1.TabIndex = 45;
            // 
            // windowDockingArea2
            // 
            windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            windowDockingArea2.Location = new System.Drawing.Point(21, 27);
            windowDockingArea2.Name = "windowDockingArea2";
            windowDockingArea2.Owner = dock_principal;
            windowDockingArea2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            windowDockingArea2.Size = new System.Drawing.Size(240, 367);
            windowDockingArea2.TabIndex = 37;
            // 
            // mdiManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = MDI_SEGUROS.Properties.Resources.Logotipo_Seguros_Pelvelin_2__Ralverio_;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            ClientSize = new System.Drawing.Size(893, 535);
            Controls.Add(_Mdi_Manager1AutoHideControl);
            Controls.Add(windowDockingArea1);
            Controls.Add(windowDockingArea2);
            Controls.Add(_Mdi_Manager1UnpinnedTabAreaTop);
            Controls.Add(_Mdi_Manager1UnpinnedTabAreaBottom);
            Controls.Add(_Mdi_Manager1UnpinnedTabAreaLeft);
            Controls.Add(_Mdi_Manager1UnpinnedTabAreaRight);
            Controls.Add(_Mdi_Manager_Toolbars_Dock_Area_Left);
            Controls.Add(_Mdi_Manager_Toolbars_Dock_Area_Right);
            Controls.Add(_Mdi_Manager_Toolbars_Dock_Area_Bottom);
            Controls.Add(ultraStatusBar1);
            Controls.Add(_Mdi_Manager_Toolbars_Dock_Area_Top);
            DoubleBuffered = true;
            ForeColor = System.Drawing.Color.Black;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            IsMdiContainer = true;
            Name = "mdiManager";
            Text = "mdiManager";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Closing += new System.ComponentModel.CancelEventHandler(Mdi_Manager_Closing);
            Closed += new System.EventHandler(Mdi_Manager_Closed);
            Load += new System.EventHandler(Mdi_Manager_Load);
            ResizeEnd += new System.EventHandler(Mdi_Manager_ResizeEnd);
            SizeChanged += new System.EventHandler(Mdi_Manager_SizeChanged);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tree_opciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds_Accesos).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)expl_modulos).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)explorer_configuracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)dock_principal).EndInit();
            _Mdi_Manager1AutoHideControl.ResumeLayout(false);
            dockableWindow1.ResumeLayout(false);
            dockableWindow2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraStatusBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraToolbarsManager1).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
