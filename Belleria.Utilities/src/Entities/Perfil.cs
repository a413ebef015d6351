/*
 * A serializable profile whose name is set by the one-argument constructor, plus serialNumber,
 * razon, ubicacion and contacto strings; the parameterless constructor leaves all of them null.
 */
using System;

namespace Belleria.Utilities.Entities
{
    [Serializable]
    public class Perfil
    {
        public string nombrePerfil { get; set; }
        public string serialNumber { get; set; }
        public string razon { get; set; }
        public string ubicacion { get; set; }
        public string contacto { get; set; }

        public Perfil()
        { 
        }

        public Perfil(string desc)
        {
            nombrePerfil = desc;
        
        }

    }
}
