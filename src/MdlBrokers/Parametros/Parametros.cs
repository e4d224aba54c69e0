/*
 * Declares one screen that takes an empresa string and a Transaction handler, with no Acceso
 * passed to frm_Base.
 */
using Common;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlBrokers.Parametros
{
    public class SaldosIniciales : frm_Base
    {
        public SaldosIniciales(string empresa, TransactionHandler transaccion) { }
    }
}
