/*
 * Declares ten frm_Base forms. Each has a single constructor that takes a ConnectionInformation
 * and has no explicit base call, so frm_Base's parameterless constructor runs first.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public class RamosCoberturas : frm_Base
    {
        public RamosCoberturas(ConnectionInformation cn) { }
    }

    public class RamosParametros : frm_Base
    {
        public RamosParametros(ConnectionInformation cn) { }
    }

    public class RamosClausulas : frm_Base
    {
        public RamosClausulas(ConnectionInformation cn) { }
    }

    public class RamosDeducibles : frm_Base
    {
        public RamosDeducibles(ConnectionInformation cn) { }
    }

    public class RamosExclusiones : frm_Base
    {
        public RamosExclusiones(ConnectionInformation cn) { }
    }

    public class RamosObjetos : frm_Base
    {
        public RamosObjetos(ConnectionInformation cn) { }
    }

    public class RamosAccesorios : frm_Base
    {
        public RamosAccesorios(ConnectionInformation cn) { }
    }

    public class RamosSubRamos : frm_Base
    {
        public RamosSubRamos(ConnectionInformation cn) { }
    }

    public class RamosGirosDeNegocios : frm_Base
    {
        public RamosGirosDeNegocios(ConnectionInformation cn) { }
    }

    /// <summary>
    /// A separate DlgOtrosServicios type also exists in MenuParametros.Textos.OtrosServicios. Code
    /// importing both namespaces must qualify the name to avoid an ambiguous reference.
    /// </summary>
    public class DlgOtrosServicios : frm_Base
    {
        public DlgOtrosServicios(ConnectionInformation cn) { }
    }
}
