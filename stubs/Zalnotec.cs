// Stand-in for the maker's Zalnotec utility library (not available here): the per-machine data
// folder of a company's product, and a folder check that gives up after a timeout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Zalnotec
{
    /// <summary>
    /// The common application data folder of a product: [CommonApplicationData]/company/product
    /// </summary>
    public class CommonApplicationData
    {
        private readonly string path;

        public CommonApplicationData(string company, string product)
        {
            path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), company, product);
            try { Directory.CreateDirectory(path); }
            catch (Exception) { /* the caller reports what it cannot write */ }
        }

        public override string ToString()
        {
            return path;
        }
    }
}

namespace ZalnoTec
{
    /// <summary>
    /// Folder check that does not hang on a dead network share
    /// </summary>
    public static class PathExists
    {
        private static readonly Dictionary<string, DateTime> found = new Dictionary<string, DateTime>();

        /// <summary>
        /// True if the folder exists; false if it does not or does not answer within timeout ms.
        /// A folder found is trusted for remember ms without asking again.
        /// </summary>
        public static bool Check(string path, int timeout, int remember)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            lock (found)
                if (found.TryGetValue(path, out DateTime when) && (DateTime.Now - when).TotalMilliseconds < remember)
                    return true;
            Task<bool> check = Task.Run(() => Directory.Exists(path));
            bool exists = check.Wait(timeout) && check.Result;
            lock (found)
                if (exists) found[path] = DateTime.Now; else found.Remove(path);
            return exists;
        }
    }
}
