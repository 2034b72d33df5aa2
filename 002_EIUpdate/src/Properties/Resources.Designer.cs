namespace EIUpdate.Properties {
    using System;
    
    
    /// <summary>
    ///   A lokalizált sztringek kereséséhez felhasználandó erősen típusos erőforrási osztály.
    /// </summary>
    // Az osztály a ResGen vagy a Visual Studio, mint a StronglyTypedResourceBuilder
    // osztály eszközével automatikusan visszatérített.
    // Egy tag eltávolításához szerkessze az .ResX fájlt, majd futtassa újra a ResGen hívásával
    // a /str beállítással, vagy hozzon létre újra egy VS projektot.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a konstrukció által használt gyorsítótárazott ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EIUpdate.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   CultureInfo felülbírálása az aktuális felhasználói szál számára a GetEnumerable
        ///   az összes ellenőrzött DateTime.Now szerinti erőforrás keresések hozzárendelésével.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap e_iktat_nevjegy {
            get {
                object obj = ResourceManager.GetObject("e-iktat_nevjegy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
