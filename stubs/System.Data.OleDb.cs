// Stand-in (stubs/) del motor Access/Jet de System.Data.OleDb, que Mono no implementa.
// Solo los miembros que llama 003_Servidor; el trabajo lo hace SQLite (Mono.Data.Sqlite) sobre el archivo
// "Data Source" de la cadena Jet, con las reglas de Jet de las que depende el codigo: el archivo debe existir,
// los parametros se enlazan por posicion, Fill abre y cierra la conexion, los enteros vuelven como Int32
// y las fechas se leen con la cultura actual (la configuracion regional).
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection conexion;

        public OleDbConnection(string cadenaConexion)
        {
            conexion = new SqliteConnection("Data Source=" + Archivo(cadenaConexion) + ";FailIfMissing=True");
        }

        /// <summary>
        /// El archivo "Data Source" de una cadena de conexion Jet
        /// </summary>
        internal static string Archivo(string cadenaConexion)
        {
            return Regex.Match(cadenaConexion, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
        }

        public void Open()
        {
            conexion.Open();
        }

        public void Close()
        {
            conexion.Close();
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string nombre, object valor)
        {
            ParameterName = nombre;
            Value = valor;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        public DbType DbType { get; set; }
    }

    public class OleDbCommand
    {
        public OleDbCommand()
        {
            Parameters = new List<OleDbParameter>();
        }

        public OleDbCommand(string sentencia, OleDbConnection conexion) : this()
        {
            CommandText = sentencia;
            Connection = conexion;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public List<OleDbParameter> Parameters { get; private set; }

        public OleDbConnection Connection { get; set; }

        public int ExecuteNonQuery()
        {
            return Preparar().ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            object valor = Preparar().ExecuteScalar();
            return valor is long ? Convert.ToInt32(valor) : valor;
        }

        /// <summary>
        /// Como Jet, cada @nombre de la sentencia toma el parametro siguiente de la lista, se llame como se llame;
        /// los que sobran se ignoran
        /// </summary>
        internal SqliteCommand Preparar()
        {
            var comando = new SqliteCommand(Regex.Replace(CommandText, @"@\w+", "?"), Connection.conexion);
            foreach (var p in Parameters)
                comando.Parameters.Add(new SqliteParameter { Value = p.Value });
            return comando;
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable tabla)
        {
            SqliteConnection conexion = SelectCommand.Connection.conexion;
            bool abrir = conexion.State == ConnectionState.Closed;
            if (abrir)
                conexion.Open();
            try
            {
                using (SqliteDataReader lector = SelectCommand.Preparar().ExecuteReader())
                {
                    for (int i = 0; i < lector.FieldCount; i++)
                        tabla.Columns.Add(lector.GetName(i), Tipo(lector.GetDataTypeName(i)));
                    while (lector.Read())
                    {
                        DataRow fila = tabla.NewRow();
                        for (int i = 0; i < lector.FieldCount; i++)
                        {
                            if (lector.IsDBNull(i))
                                continue;
                            Type tipo = tabla.Columns[i].DataType;
                            fila[i] = tipo == typeof(DateTime)
                                ? DateTime.Parse(lector.GetString(i), CultureInfo.CurrentCulture)
                                : Convert.ChangeType(lector.GetValue(i), tipo);
                        }
                        // Rows stay Added here; the real Fill accepts changes by default, leaving
                        // them Unchanged.
                        tabla.Rows.Add(fila);
                    }
                }
            }
            finally
            {
                if (abrir)
                    conexion.Close();
            }
            return tabla.Rows.Count;
        }

        private static Type Tipo(string tipoDeclarado)
        {
            if (tipoDeclarado.Contains("INT"))
                return typeof(int);
            if (tipoDeclarado.Contains("DATE"))
                return typeof(DateTime);
            return typeof(string);
        }
    }
}
