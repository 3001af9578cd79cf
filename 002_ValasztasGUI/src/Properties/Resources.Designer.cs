namespace ValasztasGUI.Properties {
    /// <summary>
    ///   A helyileg karakterfüggő erőforrások kereséséhez használt erősen tipizált erőforrásosztály stb.
    /// </summary>
    // Az osztályt a ResGen vagy a Visual Studio hozta létre.
    // A tagok hozzáadásához vagy törléséhez szerkessze az .ResX fájlt, majd futtassa újból a ResGen
    // a Visual Studio projekt elindításával újból létrehozott fájllal.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   A gyorsítótárba helyezett ResourceManager-példány visszaadása.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValasztasGUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az aktuális szál számára CurrentUICulture-tulajdonság összes erőforrás-kezelési lekérdezését,
        ///   az aktuális szálhoz vett CurrentUICulture-tulajdonsággal.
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
    }
}
