using System;

namespace MDI_SEGUROS
{
    /// <summary>
    /// The company/branch picker opened from the main window: lists the user's companies and
    /// applies the chosen one to the open main window.
    /// </summary>
    public class frmCambioEmpresa : frmEmpresa
    {
        private readonly VELRIVO.Service _sesionWeb;
        private readonly mdiManager _mdi;

        public frmCambioEmpresa(VELRIVO.Service sesionWeb, mdiManager mdi, object[] parametros)
            : base(sesionWeb.Traer_Filtrado("SEGURI_EMPRESASXUSUARIO", parametros), mdi.Contraseña, sesionWeb, Convert.ToString(parametros[0]))
        {
            _sesionWeb = sesionWeb;
            _mdi = mdi;
            Seleccionado += frmCambioEmpresa_Seleccionado;
        }

        private void frmCambioEmpresa_Seleccionado(frmEmpresa emp)
        {
            Aplicar(_mdi, emp, _sesionWeb);
            _mdi.CargarAcceso();
            _mdi.CargarEmpresas();
            Close();
        }

        /// <summary>
        /// Hands the chosen company/branch row to the main window and loads that session's modules.
        /// </summary>
        internal static void Aplicar(mdiManager mdi, frmEmpresa emp, VELRIVO.Service sesionWeb)
        {
            mdi.SeguriUsuario = emp.SeguriUsuario;
            mdi.SeguriEmpresa = emp.SeguriEmpresa;
            mdi.SeguriNombrecomercial = emp.SeguriNombrecomercial;
            mdi.SeguriMetodo = emp.SeguriMetodo;
            mdi.SeguriDescripcion = emp.SeguriDescripcion;
            mdi.SeguriGrupo = emp.SeguriGrupo;
            mdi.SeguriEsLocalidad = emp.SeguriEsLocalidad;
            mdi.SeguriMetodoMatriz = emp.SeguriMetodoMatriz;
            mdi.DsModulos = sesionWeb.Traer_Filtrado("SEGURI_MODULOSXUSUARIO", new object[] { emp.SeguriUsuario, emp.SeguriEmpresa, emp.SeguriMetodo });
            mdi.CargaModulos();
        }
    }
}
