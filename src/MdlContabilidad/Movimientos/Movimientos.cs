/*
 * Declares nineteen screens on frm_Base. Each takes Acceso first, passes it to the base, and takes
 * TraerFiltrado second. Six add Transaction and Grabar, with CON_Costos also taking GuMoEliProc,
 * and CON_DescontabilizarAsientos adds Leer and Grabar. Five add only Transaction and five stop at
 * TraerFiltrado. CON_MayorGeneral adds an EjecutaString handler, and CON_BalanceComprobacion adds
 * a string tipo.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Movimientos
{
    public class CON_Cuentas : frm_Base
    {
        public CON_Cuentas(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_Costos : frm_Base
    {
        /// <summary>
        /// The only screen here with a GuMoEliProcHandler, which takes a procedure name and
        /// parameter array and returns nothing.
        /// </summary>
        public CON_Costos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar, GuMoEliProcHandler guMoEliProc) : base(acceso) { }
    }

    public class CON_AsiClasificacion : frm_Base
    {
        public CON_AsiClasificacion(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_Asiento : frm_Base
    {
        public CON_Asiento(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_Modelos : frm_Base
    {
        public CON_Modelos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_ContAsientos : frm_Base
    {
        public CON_ContAsientos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion, GrabarHandler grabar) : base(acceso) { }
    }

    public class CON_DescontabilizarAsientos : frm_Base
    {
        /// <summary>
        /// Takes a LeerHandler in place of the Transaction handler that the other Grabar screens in
        /// this file receive.
        /// </summary>
        public CON_DescontabilizarAsientos(Acceso acceso, TraerFiltradoHandler traerFiltrado, LeerHandler leer, GrabarHandler grabar) : base(acceso) { }
    }

    public class ConCatalogoCuentas : frm_Base
    {
        public ConCatalogoCuentas(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CON_CatalogoCostos : frm_Base
    {
        /// <summary>
        /// Takes Transaction but no Grabar, the same set as CON_CostoXCuenta, CON_Indicadores,
        /// CON_ConsultaIndice and CON_EstadoCtaContable.
        /// </summary>
        public CON_CatalogoCostos(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CON_DiarioGeneral : frm_Base
    {
        public CON_DiarioGeneral(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CON_MayorGeneral : frm_Base
    {
        /// <summary>
        /// The only screen here given an EjecutaStringHandler, which takes a whole statement string
        /// rather than a procedure name and parameters.
        /// </summary>
        public CON_MayorGeneral(Acceso acceso, TraerFiltradoHandler traerFiltrado, EjecutaStringHandler ejecutaString) : base(acceso) { }
    }

    public class CON_BalanceComprobacion : frm_Base
    {
        /// <summary>
        /// tipo is a string passed after the handler; no other screen in this file takes a
        /// non-handler argument besides the Acceso.
        /// </summary>
        public CON_BalanceComprobacion(Acceso acceso, TraerFiltradoHandler traerFiltrado, string tipo) : base(acceso) { }
    }

    public class CON_CostoXCuenta : frm_Base
    {
        public CON_CostoXCuenta(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CON_Indicadores : frm_Base
    {
        public CON_Indicadores(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CON_ConsultaIndice : frm_Base
    {
        public CON_ConsultaIndice(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CON_FormularioB31 : frm_Base
    {
        public CON_FormularioB31(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CON_FormularioB32 : frm_Base
    {
        public CON_FormularioB32(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }

    public class CON_EstadoCtaContable : frm_Base
    {
        public CON_EstadoCtaContable(Acceso acceso, TraerFiltradoHandler traerFiltrado, TransactionHandler transaccion) : base(acceso) { }
    }

    public class CON_BalanceGeneralEJ : frm_Base
    {
        public CON_BalanceGeneralEJ(Acceso acceso, TraerFiltradoHandler traerFiltrado) : base(acceso) { }
    }
}
