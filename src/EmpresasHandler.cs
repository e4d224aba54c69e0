// ReSharper disable once CheckNamespace
namespace MDI_SEGUROS
{
    /// <summary>
    /// Callback that receives an frmEmpresa instance.
    /// </summary>
    public delegate void EmpresasHandler(frmEmpresa emp);
}
