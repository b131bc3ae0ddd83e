using System;
using System.Windows.Forms;
using SECURITY;
using TSLog21;
using TSLog21Data;

namespace LicenseServer
{
    /// <summary>
    /// Starts the licence server on the database and port of TSLog21's options file
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // The options folder comes from this program's company and product names. These must
            // name the same folder TSLog21 writes its options to.
            Zalnotec.CommonApplicationData commonApplicationData = new Zalnotec.CommonApplicationData(Application.CompanyName, Application.ProductName);
            OptionsData optionsData = OptionsData.Load(commonApplicationData.ToString());
            if (optionsData == null)
            {
                Console.WriteLine("No options in " + commonApplicationData.ToString() + ": start TSLog21 first");
                return 1;
            }

            Database data;
            // A LOCAL database is opened by path on the fixed port 12010. Any other type uses the
            // remote address and the port from the options.
            if (optionsData.DatabaseMode == OptionsData.DATABASEMODE.EDB)
                data = new DatabaseEDB(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseType == "LOCAL" ? optionsData.DatabaseLocalPath : optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseType == "LOCAL" ? 12010 : optionsData.DatabaseServerPort, ""));
            else
                data = new DatabaseMySql(DatabaseMySql.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, optionsData.DatabaseUser, optionsData.DatabasePassword));
            if (!data.Connect())
            {
                Console.WriteLine("DATABASE CONNECTION ERROR");
                return 1;
            }

            // Listens until the process ends
            new LICENSE_SERVER(data, optionsData.LicenseServerPort);
            return 0;
        }
    }
}
