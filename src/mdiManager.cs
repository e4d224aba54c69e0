/*
 * Main MDI container form for the application: it keeps session, permission and company values in
 * public fields that other code reads and writes, alongside the docking, toolbar, explorer-bar and
 * grid controls that the designer code creates. The constructor that takes a menu form runs
 * PreCargaDeControles before InitializeComponent, then keeps that menu form so Dispose can release
 * it with this window. PublishVersion reports the ClickOnce version when the application was
 * network-deployed. Exceptions from construction and disposal are shown in a message box instead
 * of being rethrown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Microsoft.Win32;

namespace MDI_SEGUROS
{
	public partial class mdiManager : Form
	{
        
        private FormWindowState formWindowState;
		public Utilidad_Vo.Acceso Acceso;
		public string Grupo;
		public string Contraseña;
		/// <summary>
		/// Set only by the constructor that takes a menu form; it stays null with the parameterless
		/// constructor, or when an earlier step of that constructor throws.
		/// </summary>
		private readonly frmMenuBase _frmUsuario;
		private string _bdatos;
		private string _linkSoporte;
		private string _ipbdatos;
		private int _key;
		private string _pantallaSeleccionada;
		/// <summary>
		/// Static, so one value is shared by every instance of this form.
		/// </summary>
		private static string _modEmision;
		public bool SaltarVersion;
		public VELRIVO.Service SesionWeb;
		private DataSet _dsArbol;
		private ArrayList _arraymod;
		private PreCargaDeControles _preCargaDeControles;
		public Infragistics.Win.UltraWinDock.UnpinnedTabArea _Mdi_Manager1UnpinnedTabAreaLeft;
		public Infragistics.Win.UltraWinDock.UnpinnedTabArea _Mdi_Manager1UnpinnedTabAreaRight;
		public Infragistics.Win.UltraWinDock.UnpinnedTabArea _Mdi_Manager1UnpinnedTabAreaTop;
		public Infragistics.Win.UltraWinDock.UnpinnedTabArea _Mdi_Manager1UnpinnedTabAreaBottom;
		public Infragistics.Win.UltraWinDock.AutoHideControl _Mdi_Manager1AutoHideControl;
		public Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		private Panel panel1;
		public Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		public Infragistics.Win.UltraWinDataSource.UltraDataSource ds_Accesos;
		private UltraExplorerBar expl_modulos;
		private Infragistics.Win.UltraWinTree.UltraTree tree_opciones;
		public Infragistics.Win.UltraWinDock.UltraDockManager dock_principal;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mdi_Manager_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mdi_Manager_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mdi_Manager_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mdi_Manager_Toolbars_Dock_Area_Bottom;
		public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Panel panel2;
		private UltraExplorerBar explorer_configuracion;
		private GroupBox groupBox1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		/// <summary>
		/// Created with the form and never reassigned, so code can add to it without a null check.
		/// </summary>
		private readonly List<int> modulosInArraymod = new List<int>();
		public string SeguriUsuario = "";
		public string SeguriEmpresa = "";
		public string SeguriNombrecomercial = "";
		public long SeguriMetodo = 0;
		public string SeguriDescripcion = "";
		public string SeguriGrupo = "";
		/// <summary>
		/// Each action flag starts as allowed (true) until other code changes it.
		/// </summary>
		public bool Actnuevo = true;
		public bool Actguardar = true;
		public bool Actimprimir = true;
		public bool Actconsultar = true;
		public bool Acteliminar = true;
		public bool Actsuc = true;
		public bool Actmodificar = true;
		/// <summary>
		/// Starts at -1 rather than 0.
		/// </summary>
		public int SeguriMetodoMatriz = -1;
		public bool SeguriEsLocalidad = false;
		public string Empresa = "";
		private IContainer components = null;
        public mdiManager()
        {
            InitializeComponent();
        }
		
		public mdiManager(frmMenuBase menubase)
		{
            try
			{
                // Runs before InitializeComponent, so it cannot rely on any designer-created
                // control yet.
                PreCargaDeControles();
                
                InitializeComponent();
                _frmUsuario = menubase;
				SaltarVersion = false;
			}
			catch (Exception ex)
			{
				// A failure here is only reported, so callers still receive a form that may be
				// partly initialized and has no menu form.
				MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
        public string PublishVersion
        {
            get
            {
                // Stays "0" when the application is not network-deployed, such as when it is
                // started directly rather than through ClickOnce.
                var version = "0";
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    var v = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    version = string.Format("{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision);                    
                }
                return version;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    components?.Dispose();
                }

                // The menu window given to the constructor is released together with this form,
                // on an explicit dispose only, never from the finalizer's thread.
                // The null check covers forms built with the parameterless constructor.
                if (disposing) _frmUsuario?.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // Any exception from the disposal steps is reported here instead of being passed
                // to the caller; if one is thrown before base.Dispose, that call does not run.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
