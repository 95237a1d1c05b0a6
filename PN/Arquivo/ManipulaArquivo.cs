/*
 * Reads and writes files under the path given to the constructor. salvarArquivo treats that path
 * as a folder and merges text into a fixed file inside it. The other methods treat it as a file
 * path: they write or read an XGlobal as XML, or write it in binary form. No call order is needed,
 * and each method opens and closes its own stream.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PN.RN;

namespace PN.Arquivo
{
    public class ManipulaArquivo
    {
        private string filePath;

        public ManipulaArquivo(string path)
        {
            filePath = path;
        }

        public void salvarArquivo(string aStrInformacao)
        {
            string path = this.filePath;
            // The stored path is used as a folder here, and the file name is fixed.
            path += "\\" + "x.txt";

            if (File.Exists(path))
            {
                string temp;
                using (StreamReader sr = File.OpenText(path))
                {
                    // Each existing line is added after the new text, preceded by a comma, so new
                    // text "a" with lines "b" and "c" gives "a,b,c".
                    while ((temp = sr.ReadLine()) != null)
                        aStrInformacao = aStrInformacao + "," + temp;
                }
                
                File.Delete(path);
            }

            // Once the delete above has run, this check is true, so the file is rewritten with the
            // merged text.
            if (!File.Exists(path))
            {
                using (FileStream fs = File.Create(path))
                {
                    Byte[] info = new UTF8Encoding(true).GetBytes(aStrInformacao);

                    // Add some information to the file.
                    fs.Write(info, 0, info.Length);
                }
            }
        }

        public void SerializeNow(XGlobal aGlobal)
        {
            XmlSerializer s = new XmlSerializer(typeof(XGlobal));

            TextWriter w = new StreamWriter(this.filePath);
            s.Serialize(w, aGlobal);

            w.Close();
        }

        public XGlobal DeSerializeNow()
        {
            XmlSerializer s = new XmlSerializer(typeof(XGlobal));
            XGlobal plano;

            TextReader r = new StreamReader(this.filePath);
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are refused and no resolver is set, so the reader fetches no external entities.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(r, settings))
            {
                plano = (XGlobal)s.Deserialize(reader);
            }

            r.Close();

            return plano;
        }

        public void SerializeNow2(XGlobal aGlobal)
        {
            Stream arquivo = File.Open(this.filePath, FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();

            bFormatter.Serialize(arquivo, aGlobal);
            arquivo.Close();
        }
    }
}
