using System;
using Common;

namespace MDI_SEGUROS
{
    /// <summary>
    /// Compares the running program's published version with the one the service publishes.
    /// </summary>
    public class Version_ERP
    {
        private readonly TraerFiltradoHandler _traerFiltrado;

        public Version_ERP(TraerFiltradoHandler traerFiltrado)
        {
            _traerFiltrado = traerFiltrado;
        }

        public string VersionPublish { get; set; }

        /// <summary>
        /// -1 when this program is older than the published version, 0 when equal, 1 when newer.
        /// </summary>
        public int Resultado(string directorioVersion)
        {
            var ds = _traerFiltrado("SEGURI_VERSION", new object[] { directorioVersion });
            var publicada = new Version(ds.Tables[0].Rows[0]["version"].ToString());
            Version actual;
            if (!Version.TryParse(VersionPublish, out actual)) actual = new Version(0, 0);
            return Math.Sign(actual.CompareTo(publicada));
        }
    }
}
