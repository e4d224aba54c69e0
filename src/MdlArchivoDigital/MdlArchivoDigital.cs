/*
 * Declares three screens on frm_Base, and none passes an Acceso to the base. Only
 * frmCargaContabilidad receives data access, as a ConnectionInformation bundle.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlArchivoDigital
{
    public class frmCargaContabilidad : frm_Base
    {
        public frmCargaContabilidad(ConnectionInformation cn) { }
    }

    public class FrmMergeFiles : frm_Base
    {
        public FrmMergeFiles() { }
    }

    public class FrmArchivoDigital : frm_Base
    {
        public FrmArchivoDigital() { }
    }
}
