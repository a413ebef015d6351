namespace VELRILOR.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VELRILOR.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Icon notepad {
            get { return ((System.Drawing.Icon)(ResourceManager.GetObject("notepad"))); }
        }
        
        internal static System.Drawing.Bitmap folder_out {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_out"))); }
        }
        
        internal static System.Drawing.Bitmap Certificate2_48 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Certificate2_48"))); }
        }
        
        internal static System.Drawing.Bitmap document_edit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document_edit"))); }
        }
        
        internal static System.Drawing.Bitmap document_certificate {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document_certificate"))); }
        }
    }
}
