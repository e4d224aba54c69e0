using System;
using System.Configuration;
using Utilidad_Vo;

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
            _mdi.SeguriUsuario = emp.SeguriUsuario;
            _mdi.SeguriEmpresa = emp.SeguriEmpresa;
            _mdi.SeguriNombrecomercial = emp.SeguriNombrecomercial;
            _mdi.SeguriMetodo = emp.SeguriMetodo;
            _mdi.SeguriDescripcion = emp.SeguriDescripcion;
            _mdi.SeguriGrupo = emp.SeguriGrupo;
            _mdi.SeguriEsLocalidad = emp.SeguriEsLocalidad;
            _mdi.SeguriMetodoMatriz = emp.SeguriMetodoMatriz;
            _mdi.Acceso = new Acceso
            {
                Empresa = emp.SeguriEmpresa,
                Metodo = emp.SeguriMetodo,
                Usuario = emp.SeguriUsuario,
                Nombrecia = emp.SeguriNombrecomercial,
                Nombresuc = emp.SeguriDescripcion,
                EsLocalidad = emp.SeguriEsLocalidad,
                SucursalMatriz = emp.SeguriEsLocalidad ? emp.SeguriMetodoMatriz : emp.SeguriMetodo
            };
            _mdi.ds_Accesos.Rows.SetCount(0);
            _mdi.ds_Accesos.Rows.Add(new object[] { emp.SeguriNombrecomercial, emp.SeguriDescripcion, ConfigurationManager.AppSettings["BASE"], emp.SeguriUsuario, ConfigurationManager.AppSettings["SERVIDOR"], _mdi.PublishVersion });
            _mdi.DsModulos = _sesionWeb.Traer_Filtrado("SEGURI_MODULOSXUSUARIO", new object[] { emp.SeguriUsuario, emp.SeguriEmpresa, emp.SeguriMetodo });
            _mdi.CargaModulos();
            _mdi.CargarEmpresas();
            Close();
        }
    }
}
