/*
 * Splits one free-text address into a street name, a street type word and a house number, returned
 * as a ParsedCimDTO. Registered type words are kept in two index-aligned lists, one lower-cased
 * and accent-free for matching and one as given for output. Because parsing uses the single shared
 * instance's lists, types must be added before parse is called. parse runs doParse, which tries
 * these steps in order: text starting with a dot or a pf/hrsz prefix, a registered type as a whole
 * word, a registered type joined to its neighbours, a known misspelling, and finally a split at
 * the first digit. parse then strips stray commas.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace IktatMigralo.CSVMigrator
{
    public class AddressParser
    {

        /// <summary>
        /// Returns the instance created when the class loads, so every caller shares one set of
        /// registered type lists.
        /// </summary>
        public static AddressParser getInstance() { 
            return instance;
        }

        /// <summary>
        /// Index i here and index i in ekezetesKozteruletJellegeList describe the same entry;
        /// getEkezetesKozTerJeleg relies on this alignment to map a matched accent-free word back
        /// to its original spelling.
        /// </summary>
        private List<String> ektelenKozteruletJellegeList = new List<String>();
        private List<String> ekezetesKozteruletJellegeList = new List<String>();
        /// <summary>
        /// Maps accent-free misspelled type words to their corrected form. It is consulted only
        /// after no registered type matched, and the key's value replaces the type in the result.
        /// </summary>
        private Dictionary<String , String> gyakoriElgepelesiHibakMap = new Dictionary<String, String>();

        private static AddressParser instance = new AddressParser();
        /// <summary>
        /// Matches text that begins with pf or hrsz, then optional space, dot, colon and space,
        /// then digits; group 1 captures the prefix with its separators, e.g. "hrsz. 123" gives
        /// "hrsz. ".
        /// </summary>
        private Regex rgx = new Regex(@"^((pf|hrsz) ?\.? ?:? ?)\d+.*$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each misspelling key may appear only once
        /// here.
        /// </summary>
        private AddressParser() {

            gyakoriElgepelesiHibakMap.Add("tep", "tér");
            gyakoriElgepelesiHibakMap.Add("ger", "tér");
            gyakoriElgepelesiHibakMap.Add("sop", "sor");
            gyakoriElgepelesiHibakMap.Add("kpt", "krt");
            gyakoriElgepelesiHibakMap.Add("koptep", "körtér");
            gyakoriElgepelesiHibakMap.Add("koput", "körút");
            gyakoriElgepelesiHibakMap.Add("ug", "út");
            gyakoriElgepelesiHibakMap.Add("dulu", "dűlő");
            gyakoriElgepelesiHibakMap.Add("ugca", "utca");
            gyakoriElgepelesiHibakMap.Add("ut", "út");

        }

        /// <summary>
        /// FormD splits a precomposed letter such as "é" into "e" plus a combining mark, and
        /// dropping NonSpacingMark characters leaves "e", so "tér" becomes "ter". For such letters
        /// the result keeps the input length, which lets positions found in the accent-free text be
        /// applied to the original.
        /// </summary>
        private String removeAccents(String inputString)
        {
            String normalizedString = inputString.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < normalizedString.Length; i++)
            {
                char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }

    /// <summary>
    /// Blank input is ignored. Both spellings are appended in the same call so the lists stay
    /// aligned, and duplicates are not checked; IndexOf later returns the first one.
    /// </summary>
    public void addKozteruletJellege(String kozterJelleg) {
        kozterJelleg = kozterJelleg.Trim();
        if (String.IsNullOrEmpty(kozterJelleg))
        {
            return;
        }
        String ektelenKozteruletJellege = removeAccents(kozterJelleg.ToLower());
        ektelenKozteruletJellegeList.Add(ektelenKozteruletJellege);
        ekezetesKozteruletJellegeList.Add(kozterJelleg);

        // A type ending in a dot also registers its dot-less form, e.g. "krt." adds "krt." and
        // "krt" to both lists; a lone "." is kept as is.
        if (!".".Equals(ektelenKozteruletJellege) && ektelenKozteruletJellege.EndsWith("."))
        {
            String ektelenKozteruletJellegSubstring = ektelenKozteruletJellege.Substring(0, ektelenKozteruletJellege.Length - 1);

            ektelenKozteruletJellegeList.Add(ektelenKozteruletJellegSubstring);
            String ekezetesKozteruletJellegSubstring = kozterJelleg.Substring(0, kozterJelleg.Length - 1);
            ekezetesKozteruletJellegeList.Add(ekezetesKozteruletJellegSubstring);
        }

    }

    /// <summary>
    /// Returns the captured prefix at position 0 when the regex matches, otherwise null.
    /// </summary>
    private FoundPositionMap find_PF_HRSZ_ByRegExp(String ektelenCimAdat) {
        MatchCollection matches = rgx.Matches(ektelenCimAdat);
        if (matches.Count > 0) {
            return new FoundPositionMap(matches[0].Groups[1].Value, 0);
        }
        return null;
    }

    /// <summary>
    /// Uses the first index of the accent-free word to pick the spelling at the same index in the
    /// accented list.
    /// </summary>
    private String getEkezetesKozTerJeleg(String ektelenKozTerJelleg) {
        int indexOfKozter = ektelenKozteruletJellegeList.IndexOf(ektelenKozTerJelleg);
        return ekezetesKozteruletJellegeList[indexOfKozter];
    }

    /// <summary>
    /// Splits on single spaces and, for each candidate with a nonzero position, looks for a word
    /// equal to it ignoring case. The result position is the sum of the earlier words' lengths plus
    /// one per space, e.g. "petofi ter 5" matches at word 1 and gives 6+1=7.
    /// </summary>
    private FoundPositionMap findKozTer_BySPACEDelimiter(String ekezetlenCimAdat, String eredetiCimadat, Dictionary<String, int> sortedMapByKeys, Boolean isElgepelt) {

        List<String> ektelenCimAdatList = new List<String>(ekezetlenCimAdat.Split(' '));

        foreach (KeyValuePair<String, int> pair in sortedMapByKeys) {
            String keyEktelenKozteruletJelleg = pair.Key;
            int pozicio = pair.Value;

            if (".".Equals(keyEktelenKozteruletJelleg) && ekezetlenCimAdat.StartsWith(".")) {
                return new FoundPositionMap(".", 0);
            }

            if (pozicio != 0) {
            
                // ha az ékezet nélküli értéket találta meg megkeresi az ékezetes változatot
                String egyezoKozteruletJellege = isElgepelt ? keyEktelenKozteruletJelleg  : getEkezetesKozTerJeleg(keyEktelenKozteruletJelleg);

                for (int i = 0; i < ektelenCimAdatList.Count; i++) {
                        
                    // itt talált egyezést
                    if (ektelenCimAdatList[i].Equals(keyEktelenKozteruletJelleg, StringComparison.OrdinalIgnoreCase)) {
                        
                        // The word at the same index of the original text must equal the accented
                        // spelling. This assumes both texts split into the same words.
                        if(!isElgepelt) { // nem elgépelt esetén kell az eredeti cím adatokon is keresgélni
                            List<String> eredetiCimAdatList = new List<String>(eredetiCimadat.Split(' '));
                            String eredetiKozterJelleg = eredetiCimAdatList[i];
                            if (!egyezoKozteruletJellege.Equals(eredetiKozterJelleg, StringComparison.OrdinalIgnoreCase)) {
                                continue;
                            }
                        }

                        // karakteren számítja a pozíciót. szóköztel
                        int hanyadikpozicio = 0;
                        for (int j = 0; j < i; j++) {
                            hanyadikpozicio += ektelenCimAdatList[j].Length;
                            hanyadikpozicio++; // szóköz miatt
                        }
                        return new FoundPositionMap(egyezoKozteruletJellege, hanyadikpozicio);
                    }
                }
            }
        }
        return null;
    }

    private String ReplaceFirst(String str, String find, String repl)
    {
       int pos = str.IndexOf(find);

        if (pos < 0)
        {
            return str;
        }

        return str.Substring(0, pos) + repl + str.Substring(pos + find.Length);
    }

    /**
     * Ha nem szóköz határolt a keresett érték akkor összenyomva szerepl
     */
    private ParsedCimDTO findKozTer_ByBruteForce(String ekezetlenCimAdat, Dictionary<String, int> sortedMapByKeys) {

        // Accepts a candidate only if the character before it is a space or dot and the character
        // after is a space, dot, comma or digit. The name is the text before that preceding
        // character, and the house number is the rest with one leading dot removed. For "Fő tér5",
        // "ter" at 3 gives ("Fő", "tér", "5").
        foreach (KeyValuePair<String, int> pair in sortedMapByKeys) {
            String keyEktelenKozteruletJelleg = pair.Key;
            int pozicio = pair.Value;

            if (pozicio != 0) {
                
                // a kereső szöveg előtti és utáni karaktert nézi
                Char elotteLevoKarakter = ekezetlenCimAdat[pozicio - 1];
                int kivagandoVege = pozicio + keyEktelenKozteruletJelleg.Length;
                // A type that ends exactly at the end of the text has no following character, so
                // it is not accepted here.
                if (kivagandoVege <= ekezetlenCimAdat.Length - 1)
                {
                    Char utanaLevoKarakter = ekezetlenCimAdat[kivagandoVege];

                    if (' ' == elotteLevoKarakter || '.' == elotteLevoKarakter) {
                        if (' ' == utanaLevoKarakter || '.' == utanaLevoKarakter || ',' == utanaLevoKarakter || (utanaLevoKarakter >= '0' && utanaLevoKarakter <= '9')) {
                            string kozterNeve = ekezetlenCimAdat.Substring(0, pozicio - 1);
                            string hazszam = ekezetlenCimAdat.Substring(kivagandoVege);
                            
                            if(hazszam.StartsWith("."))
                            {
                                hazszam = ReplaceFirst(hazszam, ".", "");
                            }

                            return new ParsedCimDTO(kozterNeve, getEkezetesKozTerJeleg(keyEktelenKozteruletJelleg), hazszam);
                        }
                    }
                }
            }
        }
        return null;
    }
    

    /// <summary>
    /// Collects non-digit characters until a digit follows at least one collected character; digits
    /// before any text are skipped. "Kossuth 12/a" gives ("Kossuth", "", "12/a"), while "Kossuth"
    /// or "12" gives null.
    /// </summary>
    private ParsedCimDTO parseCimAdat_WithOut_KozteruletJelleg(String ekezetesCimAdat) {
        StringBuilder stringBuilder = new StringBuilder();
        for (int i = 0; i < ekezetesCimAdat.Length; i++) {
            Char c = ekezetesCimAdat[i];
            if (c >= '0' && c <= '9') {
                if (stringBuilder.Length > 0) {
                    String hazszam = ekezetesCimAdat.Substring(i);
                    return new ParsedCimDTO(stringBuilder.ToString().Trim(), "", hazszam);
                }
            } else {
                stringBuilder.Append(c);
            }
        }
        return null;
    }

    /// <summary>
    /// Cuts at the given position using the matched word's length, e.g. "Petőfi tér 5" at 7 with
    /// "tér" gives "Petőfi", "tér", "5". A lone "." type is returned as empty.
    /// </summary>
    private ParsedCimDTO splitByKozterLastPos(String cimAdat, String megtalaltKozteruletJelleg, int lastPost) {
        String kozteruletNeve = cimAdat.Substring(0, lastPost).Trim();
        String kozteruletJellege = cimAdat.Substring(lastPost, megtalaltKozteruletJelleg.Length).Trim();
        String hangszam = cimAdat.Substring(lastPost + megtalaltKozteruletJelleg.Length).Trim();

        if (".".Equals(kozteruletJellege)) {
            kozteruletJellege = "";
        }

        return new ParsedCimDTO(kozteruletNeve, kozteruletJellege, hangszam);
    }

    /// <summary>
    /// Null or empty input gives null. Positions are found in the lower-cased, accent-free copy and
    /// then cut from the trimmed original.
    /// </summary>
    private ParsedCimDTO doParse(String cimAdat) {

        if (String.IsNullOrEmpty(cimAdat)) {
            return null;
        }
        cimAdat = cimAdat.Trim();

        String ektelenCimAdat = removeAccents(cimAdat.ToLower());

        // Text starting with a dot is returned whole as the house number, with empty name and
        // type.
        if (!String.IsNullOrEmpty(ektelenCimAdat) && '.' == ektelenCimAdat[0]) {
            return new ParsedCimDTO("", "", cimAdat);
        }

        if (find_PF_HRSZ_ByRegExp(ektelenCimAdat) != null) {
            return new ParsedCimDTO("", "", cimAdat);
        }

        // ez fogja tartalmazni a létező toppos kategóriákat
        // String <- kategória miatt
        // kategóriához tartozó pozíció, értékkel
        Dictionary<String, int> foundTOPPOSList = new Dictionary<String, int>();
        // kezdetben megkeresi a topposokat (teljes entryk) majd őket lesplitteli,
        // megkeressük a legutolsót,-et
        foreach (String ektelenKozteruletJelleg in ektelenKozteruletJellegeList) {

            // LastIndexOf also finds a type inside a longer word, such as "ter" inside "peterfy",
            // so the later steps check the word boundaries. Matches starting at a dot and repeated
            // words are skipped.
            int lasPost = ektelenCimAdat.LastIndexOf(ektelenKozteruletJelleg);
            if (lasPost >= 0 && '.' != ektelenCimAdat[lasPost] && !foundTOPPOSList.ContainsKey(ektelenKozteruletJelleg)) {
                foundTOPPOSList.Add(ektelenKozteruletJelleg, lasPost);
            }
        }

        // cim utcai toppos. ell. szóköz határolókat keresi elsőre.
        Dictionary<String, int> sortedMapByKeys = foundTOPPOSList;
        if (sortedMapByKeys.Count() > 0) {

            FoundPositionMap spaceJelenhatarolt = findKozTer_BySPACEDelimiter(ektelenCimAdat, cimAdat, sortedMapByKeys, false);

            if (spaceJelenhatarolt != null) {
                return splitByKozterLastPos(cimAdat, spaceJelenhatarolt.getKey(), spaceJelenhatarolt.getValue());
            }

            ParsedCimDTO foundResult = findKozTer_ByBruteForce(cimAdat, sortedMapByKeys);
            if (foundResult != null) {

                return foundResult;
            }
        }

        // gyakori elgepelés
        foundTOPPOSList.Clear();
        foreach (KeyValuePair<String, String> pair in gyakoriElgepelesiHibakMap)
        {

            String key = pair.Key;
            // Short keys such as "ut" can also sit inside other words; the space-delimited search
            // below accepts only whole words.
            int lasPost = ektelenCimAdat.LastIndexOf(key);
            if (lasPost >= 0 && lasPost != ektelenCimAdat.Length - 1 && !foundTOPPOSList.ContainsKey(key))
            {
                foundTOPPOSList.Add(key, lasPost);
            }
        }

        sortedMapByKeys = foundTOPPOSList;
        if (sortedMapByKeys.Count > 0)
        {
            // gyakori elgépelések szóköz határolok alapján
            FoundPositionMap map = findKozTer_BySPACEDelimiter(ektelenCimAdat, cimAdat, sortedMapByKeys, true);
            if (map != null)
            {
                ParsedCimDTO foundResult = splitByKozterLastPos(cimAdat, map.getKey(), map.getValue());
                // Replaces the misspelled word cut from the text with its correction, e.g. "Petofi
                // tep 5" gives ("Petofi", "tér", "5").
                foundResult.setKozteruletJelleg(gyakoriElgepelesiHibakMap[map.getKey()]);
                return foundResult;
            }
        }

        // ha nem találtunk semmit akkor megpróbáljuk a legegyszerűbb esetet vágni
        ParsedCimDTO foundResultWithOutKozter = parseCimAdat_WithOut_KozteruletJelleg(cimAdat);
        if (foundResultWithOutKozter != null) {
            if (String.IsNullOrEmpty(foundResultWithOutKozter.getKozteruletJelleg())) {
                foundResultWithOutKozter.setKozteruletJelleg("utca");
            }
            return foundResultWithOutKozter;
        }

        return null;
    }


    /// <summary>
    /// Removes one leading and one trailing comma from the name, trims a house number that starts
    /// with a space, and then removes one leading comma from it, so " ,5" becomes "5".
    /// </summary>
    public ParsedCimDTO parse(String cimAdat) {

        ParsedCimDTO foundResult = doParse(cimAdat);
        if (foundResult != null) {

            if (foundResult.getKozteruletNev().StartsWith(",")) {
                String kozteruletNeveTisztitattMegAdatok = foundResult.getKozteruletNev();
                kozteruletNeveTisztitattMegAdatok = kozteruletNeveTisztitattMegAdatok.Substring(1).Trim();
                foundResult.setKozteruletNev(kozteruletNeveTisztitattMegAdatok);
            }

            if (foundResult.getKozteruletNev().EndsWith(",")) {
                String kozteruletNeveTisztitattMegAdatok = foundResult.getKozteruletNev();
                kozteruletNeveTisztitattMegAdatok = kozteruletNeveTisztitattMegAdatok.Substring(0, kozteruletNeveTisztitattMegAdatok.Length - 1).Trim();
                foundResult.setKozteruletNev(kozteruletNeveTisztitattMegAdatok);
            }

            if (foundResult.getHazSzam().StartsWith(" ")) {
                foundResult.setHazSzam(foundResult.getHazSzam().Trim());
            }

            if (foundResult.getHazSzam().StartsWith(",")) {
                String hangszamTisztitattMegAdatok = foundResult.getHazSzam();
                hangszamTisztitattMegAdatok = hangszamTisztitattMegAdatok.Substring(1).Trim();
                foundResult.setHazSzam(hangszamTisztitattMegAdatok);
            }
        }

        return foundResult;
    }

    }

    /// <summary>
    /// Pairs a matched word (an accented type, a misspelling key or a pf/hrsz prefix) with its
    /// character position in the text.
    /// </summary>
    class FoundPositionMap {
        private String key;
        private int value;

        public FoundPositionMap(String key, int value) {
            this.key = key;
            this.value = value;
        }

        public void setKey(String key) {
            this.key = key;
        }

        public String getKey() {
            return key;
        }

        public void setValue(int value) {
            this.value = value;
        }

        public int getValue() {
            return value;
        }
    }
}
