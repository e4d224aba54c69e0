// Stand-in for the VELRIVO web service: the security procedures (login, companies, modules,
// menus, group report, published version, password change), answered from datos.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VELRIVO
{
    public partial class Servicio
    {
        [Procedimiento("SEGURI_EMPRESASXUSUARIO")]
        DataSet EmpresasPorUsuario(object[] p) => Conjunto(EmpresasDelUsuario(Texto(p, 0)));

        [Procedimiento("SEGURI_MODULOSXUSUARIO")]
        DataSet ModulosPorUsuario(object[] p)
        {
            var t = Tabla("MODULOS", "seguri_grupo seguri_modulo:int seguri_descripcion seguri_url");
            var acceso = Filas("ACCESO", ("usuario", Texto(p, 0)), ("empresa", Texto(p, 1)), ("metodo", Entero(p, 2))).FirstOrDefault();
            if (acceso != null)
                foreach (var m in Filas("MODULO").Where(m => Filas("PERMISO", ("grupo", acceso["grupo"]), ("modulo", m["modulo"])).Any()))
                    t.Rows.Add(acceso["grupo"], m["modulo"], m["descripcion"], m["url"]);
            return Conjunto(t);
        }

        [Procedimiento("SEGURI_USUARIOXMODPAN_SECION")]
        DataSet MenuDelModulo(object[] p)
        {
            var t = Tabla("PANTALLAS", "seguri_indice seguri_descripcion seguri_modulo:int seguri_padre seguri_orden:int seguri_guardar:bool " +
                "seguri_modificar:bool seguri_eliminar:bool seguri_consultar:bool seguri_suc:bool seguri_ayuda seguri_codigo:int seguri_pantalla seguri_paquete");
            var modulo = Entero(p, 1);
            var opciones = Filas("OPCION", ("modulo", modulo)).ToList();
            var permisos = Filas("PERMISO", ("grupo", Texto(p, 0)), ("modulo", modulo)).ToList();
            // A grant of the option itself wins over the module-wide "*" grant.
            DataRow PermisoDe(DataRow o) =>
                permisos.FirstOrDefault(d => Igual(d["indice"], o["indice"])) ?? permisos.FirstOrDefault(d => Igual(d["indice"], "*"));

            var visibles = new HashSet<object>();
            foreach (var o in opciones.Where(o => PermisoDe(o) != null))
                for (var x = o; x != null && visibles.Add(x["indice"]);)
                    x = opciones.FirstOrDefault(r => Igual(r["indice"], x["padre"]));

            foreach (var o in opciones.Where(o => visibles.Contains(o["indice"])))
            {
                var d = PermisoDe(o);
                bool Derecho(string c) => d != null && (bool)d[c];
                t.Rows.Add(o["indice"], o["descripcion"], modulo, o["padre"], o["orden"], Derecho("guardar"), Derecho("modificar"),
                    Derecho("eliminar"), Derecho("consultar"), Derecho("suc"), o["ayuda"], o["codigo"], o["pantalla"], o["paquete"]);
            }
            return Conjunto(t);
        }

        /// <summary>Parameters: company, branch, group ("" = all), report (3 = groups and their users).</summary>
        [Procedimiento("SEGURI_REPORTES_VARIOS")]
        DataSet ReportesVarios(object[] p)
        {
            var empresa = Texto(p, 0);
            var grupo = p.Length > 2 ? Convert.ToString(p[2]).Trim() : "";
            if (Entero(p, 3) != 3) throw new FallaServicio("Reporte no disponible: " + p[3]);
            var e = Filas("EMPRESA", ("empresa", empresa)).FirstOrDefault() ?? throw new FallaServicio("Empresa no registrada: " + empresa);

            var grupos = Tabla("GRUPOS", "grupo descripcion usuario");
            foreach (var a in Filas("ACCESO", ("empresa", empresa)).Where(a => grupo == "" || Igual(a["grupo"], grupo))
                         .Select(a => (g: (string)a["grupo"], u: (string)a["usuario"])).Distinct().OrderBy(a => a.g).ThenBy(a => a.u))
                grupos.Rows.Add(a.g, Filas("GRUPO", ("grupo", a.g)).Select(g => g["descripcion"]).FirstOrDefault(), a.u);

            var imagen = Tabla("EMPRESA", "empresa nombrecomercial logo:bytes");
            imagen.Rows.Add(e["empresa"], e["nombrecomercial"], e["logo"] as byte[] ?? new byte[0]);
            return Conjunto(grupos, imagen);
        }

        [Procedimiento("SEGURI_VERSION")]
        DataSet VersionPublicada(object[] p)
        {
            var v = Filas("VERSION", ("clave", Texto(p, 0))).FirstOrDefault() ?? throw new FallaServicio("No hay versión publicada para " + p[0] + ".");
            var t = Tabla("VERSION", "version");
            t.Rows.Add(v["version"]);
            return Conjunto(t);
        }

        /// <summary>Parameters: user, current password, new password.</summary>
        [Procedimiento("SEGURI_CAMBIAR_CLAVE")]
        DataSet CambiarClave(object[] p)
        {
            var u = Usuario(Texto(p, 0));
            if (u == null || (string)u["clave"] != Convert.ToString(Parametro(p, 1)))
                throw new FallaServicio("La clave actual no es correcta.");
            var nueva = Convert.ToString(Parametro(p, 2));
            if (nueva.Trim() == "") throw new FallaServicio("La clave nueva no puede estar vacía.");
            u["clave"] = nueva;
            u.AcceptChanges();
            var t = Tabla("RESULTADO", "resultado");
            t.Rows.Add("OK");
            return Conjunto(t);
        }

        DataRow Usuario(string usuario) => Filas("USUARIO", ("usuario", usuario)).FirstOrDefault();

        /// <summary>The companies and branches the user may enter, with the user's group in each.</summary>
        DataTable EmpresasDelUsuario(string usuario)
        {
            var t = Tabla("EMPRESAS", "seguri_usuario seguri_empresa seguri_nombrecomercial seguri_metodo:int seguri_descripcion " +
                "seguri_grupo seguri_esLocalidad:bool seguri_sucursalMatriz:int");
            foreach (var a in Filas("ACCESO", ("usuario", usuario)))
            {
                var e = Filas("EMPRESA", ("empresa", a["empresa"])).First();
                var s = Filas("SUCURSAL", ("empresa", a["empresa"]), ("metodo", a["metodo"])).First();
                t.Rows.Add(a["usuario"], a["empresa"], e["nombrecomercial"], a["metodo"], s["descripcion"], a["grupo"], s["esLocalidad"], s["sucursalMatriz"]);
            }
            return t;
        }
    }
}
