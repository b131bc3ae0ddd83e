/*
 * Holds the list of views and stores it as visual.xml in a folder through XmlSerializer. Load
 * returns null when the folder cannot be reached or the file is absent. Save creates the folder if
 * needed and returns false when creating or writing fails.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace TSLog21.Visualizer {
    public class VisualData {

        public List<VisualView> Views;

        void Init() {
            Views = new List<VisualView>();
        }

        public VisualData() {
            Init();
        }

        public static VisualData Load(string Folder) {

            // The folder is checked through ZalnoTec.PathExists.Check before any file access, so
            // an unreachable folder gives null rather than an exception.
            if (!ZalnoTec.PathExists.Check(Folder, 10000, 60000))
                return null;

            string file = Path.Combine(Folder, "visual.xml");
            if (!File.Exists(file))
                return null;
                
            VisualData VD = null;
            // Errors while reading or deserializing are not caught here and reach the caller.
            using (TextReader reader = new StreamReader(file)) {
                XmlSerializer deserializer = new XmlSerializer(typeof(VisualData));
                VD = (VisualData)deserializer.Deserialize(reader);
            }

            return VD;
        }

        /// <summary>
        /// The two try blocks keep a folder-creation failure apart from a write failure; both give
        /// false, and only the write error is printed.
        /// </summary>
        public bool Save(string Folder) {
            try {
                if ( !Directory.Exists(Folder) )
                    Directory.CreateDirectory(Folder);
            }
            catch(Exception ) {
                return false;
            }

            try {
                string file = Path.Combine(Folder, "visual.xml");
                using ( TextWriter writer = new StreamWriter(file)) {
                    XmlSerializer serializer = new XmlSerializer(typeof(VisualData));
                    serializer.Serialize(writer, this);
                }

            }
            catch (Exception ex) {
                Console.WriteLine(ex.Message);
                return false;
            }

            return true;
        }
    }
}
