/*
 * Holds a certificate either by serial number and name or by a file path, and Stored tells which
 * form it has. The Name setter cuts a distinguished name down to its CN value, so the two-argument
 * constructor keeps only that part.
 */
using System;
using System.Linq;

namespace Belleria.Utilities.Entities
{
    public class DigitalCertificate
    {
        private string _name;
        public DigitalCertificate(string serialNumber, string name)
        {
            SerialNumber = serialNumber;
            Name = name;
        }

        /// <summary>
        /// Name and SerialNumber stay null here; Stored is true only when this path is non-empty.
        /// </summary>
        public DigitalCertificate(String systemFilePath)
        {
            SystemFilePath = systemFilePath;
        }

        public string Name
        {
            get { return _name; }
            set {
                // Example: "CN=Alpha,O=Beta" gives "Alpha". With no comma after CN, the rest of
                // the string is kept, and a null value throws at Contains.
                if (value.Contains("CN=")){
                    int ini = value.IndexOf("CN=") + 3;
                    string palabra = value.Substring(ini);
                    int fin = palabra.IndexOf(",");

                    if (fin != -1)
                        palabra = palabra.Substring(0, fin);
                    _name = palabra;
                }else                
                    _name = value; 
                }
        }
        public string SerialNumber { get; set; }
        public string SystemFilePath { get; set; }

        public bool Stored
        {
            get { return string.IsNullOrEmpty(SystemFilePath) ? false : true; }
        }
    }
}
