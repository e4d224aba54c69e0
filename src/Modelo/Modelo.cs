namespace Modelo
{
    public enum modulos
    {
        entidades = 9,
        EMISION = 17
    }

    public class ClaseReaseguro
    {
        /// <summary>
        /// Numbered 0 to 3 by position, so reordering members changes their values.
        /// </summary>
        public enum TipoProporcional { NoProporcional, Quebranto, Proporcional, Excedente }
    }
}
