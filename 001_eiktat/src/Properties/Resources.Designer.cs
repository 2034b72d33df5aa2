namespace e_iktat.Properties {
    /// <summary>
    ///   Egy olyan erősen típusos erőforrásosztály, amely lokalizált karakterláncok keresésére stb. szolgál.
    /// </summary>
    // Az StronglyTypedResourceBuilder osztályban található program automatikusan létrehozta ezt az osztályt
    // a StronglyTypedResourceBuilder osztály által létrehozott. 
    // Az osztály elérésének megváltoztatásához töltse újra az SDK-alapú fájlt (pl. Vissza.ResX), ezután
    // újból futtassa újból az ResGen-et a -str opcióval, vagy hozzon létre egy VS-projektet, majd töröljön,
    // majd adjon hozzá.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja az ebben az osztályban használt gyorsítótárazott ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("e_iktat.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az összes erőforrás aktuális szálára vonatkozó CurrentUICulture tulajdonságát ehhez
        ///   az erősen típusos erőforrásosztályhoz.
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
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Aadatlapok {
            get {
                object obj = ResourceManager.GetObject("Aadatlapok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap adat_import {
            get {
                object obj = ResourceManager.GetObject("adat_import", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Alapadatok {
            get {
                object obj = ResourceManager.GetObject("Alapadatok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Anal {
            get {
                object obj = ResourceManager.GetObject("Anal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Atadókönyv {
            get {
                object obj = ResourceManager.GetObject("Atadókönyv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap background1 {
            get {
                object obj = ResourceManager.GetObject("background1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Betekintés {
            get {
                object obj = ResourceManager.GetObject("Betekintés", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap betolt {
            get {
                object obj = ResourceManager.GetObject("betolt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap cancel_storno {
            get {
                object obj = ResourceManager.GetObject("cancel_storno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap E_dokumentumok {
            get {
                object obj = ResourceManager.GetObject("E_dokumentumok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap e_iktat_nevjegy {
            get {
                object obj = ResourceManager.GetObject("e_iktat_nevjegy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított erőforrás keresése.
        /// </summary>
        internal static System.Drawing.Icon e_iktatIcon {
            get {
                object obj = ResourceManager.GetObject("e_iktatIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap E_szoftverfejleszto {
            get {
                object obj = ResourceManager.GetObject("E_szoftverfejleszto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap e2 {
            get {
                object obj = ResourceManager.GetObject("e2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap edit_add {
            get {
                object obj = ResourceManager.GetObject("edit_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap edit_del {
            get {
                object obj = ResourceManager.GetObject("edit_del", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap edit_up {
            get {
                object obj = ResourceManager.GetObject("edit_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Egyéb {
            get {
                object obj = ResourceManager.GetObject("Egyéb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Elszámoltat {
            get {
                object obj = ResourceManager.GetObject("Elszámoltat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Email {
            get {
                object obj = ResourceManager.GetObject("Email", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Érkeztetés {
            get {
                object obj = ResourceManager.GetObject("Érkeztetés", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Érkeztetett_iktatása {
            get {
                object obj = ResourceManager.GetObject("Érkeztetett_iktatása", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Évzárás {
            get {
                object obj = ResourceManager.GetObject("Évzárás", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap excel_pelda {
            get {
                object obj = ResourceManager.GetObject("excel_pelda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap exec {
            get {
                object obj = ResourceManager.GetObject("exec", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Felülvizsgál {
            get {
                object obj = ResourceManager.GetObject("Felülvizsgál", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap frissit {
            get {
                object obj = ResourceManager.GetObject("frissit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap grid_bejovo_irat {
            get {
                object obj = ResourceManager.GetObject("grid_bejovo_irat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap grid_belso_irat {
            get {
                object obj = ResourceManager.GetObject("grid_belso_irat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap grid_elektronikus {
            get {
                object obj = ResourceManager.GetObject("grid_elektronikus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap grid_kimeno_irat {
            get {
                object obj = ResourceManager.GetObject("grid_kimeno_irat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap grid_lezart_ikon {
            get {
                object obj = ResourceManager.GetObject("grid_lezart_ikon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap grid_papiralapu {
            get {
                object obj = ResourceManager.GetObject("grid_papiralapu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap gyorsiktatas {
            get {
                object obj = ResourceManager.GetObject("gyorsiktatas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap gyujtokonyv {
            get {
                object obj = ResourceManager.GetObject("gyujtokonyv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Határidobe_helyezett_iratok {
            get {
                object obj = ResourceManager.GetObject("Határidobe_helyezett_iratok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Határidoslista {
            get {
                object obj = ResourceManager.GetObject("Határidoslista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap hatter {
            get {
                object obj = ResourceManager.GetObject("hatter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Iktatás_módosítása {
            get {
                object obj = ResourceManager.GetObject("Iktatás_módosítása", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Iktatókönyv {
            get {
                object obj = ResourceManager.GetObject("Iktatókönyv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap intézkedésilista {
            get {
                object obj = ResourceManager.GetObject("intézkedésilista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap irat_csatolasok {
            get {
                object obj = ResourceManager.GetObject("irat_csatolasok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Irattári_tételek {
            get {
                object obj = ResourceManager.GetObject("Irattári_tételek", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Jelszóváltoztatás {
            get {
                object obj = ResourceManager.GetObject("Jelszóváltoztatás", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Keresés {
            get {
                object obj = ResourceManager.GetObject("Keresés", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Keresés16x16 {
            get {
                object obj = ResourceManager.GetObject("Keresés16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Kilépés {
            get {
                object obj = ResourceManager.GetObject("Kilépés", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Kimeno_iktatás {
            get {
                object obj = ResourceManager.GetObject("Kimeno_iktatás", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Kölcsönzés {
            get {
                object obj = ResourceManager.GetObject("Kölcsönzés", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Központi_irattárba_adás {
            get {
                object obj = ResourceManager.GetObject("Központi_irattárba_adás", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Levéltári_átadás {
            get {
                object obj = ResourceManager.GetObject("Levéltári_átadás", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap ment {
            get {
                object obj = ResourceManager.GetObject("ment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap mutato_konyv {
            get {
                object obj = ResourceManager.GetObject("mutato_konyv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Napi_átadólista {
            get {
                object obj = ResourceManager.GetObject("Napi_átadólista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Naptár {
            get {
                object obj = ResourceManager.GetObject("Naptár", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Nyomtatás {
            get {
                object obj = ResourceManager.GetObject("Nyomtatás", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap OCR {
            get {
                object obj = ResourceManager.GetObject("OCR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap reload {
            get {
                object obj = ResourceManager.GetObject("reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Rendszer {
            get {
                object obj = ResourceManager.GetObject("Rendszer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Sablonok {
            get {
                object obj = ResourceManager.GetObject("Sablonok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Selejtezés {
            get {
                object obj = ResourceManager.GetObject("Selejtezés", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Statisztika {
            get {
                object obj = ResourceManager.GetObject("Statisztika", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Statisztika_rogzito {
            get {
                object obj = ResourceManager.GetObject("Statisztika_rogzito", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Súgó {
            get {
                object obj = ResourceManager.GetObject("Súgó", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Szervezeti_rendszer {
            get {
                object obj = ResourceManager.GetObject("Szervezeti_rendszer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tanusitvany {
            get {
                object obj = ResourceManager.GetObject("tanusitvany", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tausitvany1 {
            get {
                object obj = ResourceManager.GetObject("tausitvany1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tausitvany2 {
            get {
                object obj = ResourceManager.GetObject("tausitvany2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Távsegítség {
            get {
                object obj = ResourceManager.GetObject("Távsegítség", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Tértivevény {
            get {
                object obj = ResourceManager.GetObject("Tértivevény", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Tértivevény1 {
            get {
                object obj = ResourceManager.GetObject("Tértivevény1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tomeges_adatlap {
            get {
                object obj = ResourceManager.GetObject("tomeges_adatlap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tomeges_alszam {
            get {
                object obj = ResourceManager.GetObject("tomeges_alszam", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tomeges_iktatas {
            get {
                object obj = ResourceManager.GetObject("tomeges_iktatas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tömeges_iktatas {
            get {
                object obj = ResourceManager.GetObject("tömeges_iktatas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tomeges_irattar {
            get {
                object obj = ResourceManager.GetObject("tomeges irattar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap tomeges_nyomtat {
            get {
                object obj = ResourceManager.GetObject("tomeges_nyomtat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Törzsadatok {
            get {
                object obj = ResourceManager.GetObject("Törzsadatok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Ügyfelek {
            get {
                object obj = ResourceManager.GetObject("Ügyfelek", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Ugyintezok {
            get {
                object obj = ResourceManager.GetObject("Ugyintezok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Ügyintézok {
            get {
                object obj = ResourceManager.GetObject("Ügyintézok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Ügyirat_átvétel {
            get {
                object obj = ResourceManager.GetObject("Ügyirat_átvétel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap ügyiratforgalmi {
            get {
                object obj = ResourceManager.GetObject("ügyiratforgalmi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Egy eddig le nem fordított lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap Vezetoi_információ {
            get {
                object obj = ResourceManager.GetObject("Vezetoi_információ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
