namespace Utilidad_Vo
{
    /// <summary>
    /// The session's company, branch and user, handed to every screen.
    /// </summary>
    public class Acceso
    {
        public string Empresa { get; set; }
        public long Metodo { get; set; }
        public string Usuario { get; set; }
        public string Nombrecia { get; set; }
        public string Nombresuc { get; set; }
        public bool EsLocalidad { get; set; }
        public long SucursalMatriz { get; set; }
    }
}
