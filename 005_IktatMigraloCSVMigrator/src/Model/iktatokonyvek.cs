/*
 * Describes one iktatokonyvek record: a required city_id, counters such as ev, sorszam,
 * kezdosorszam, maxsorszam and aktualis_foszam, and many optional Guid ids for default values.
 * Only some of those ids have a navigation property here, namely cities, iktatasi_helyek,
 * irattari_tetelek and osztalyok. The rest are plain Guid? values that no navigation resolves in
 * this class. The constructor creates its three collections empty.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	using System.Collections.Generic;
	
	public partial class iktatokonyvek
	{
	    /// <summary>
	    /// Builds the three collections as empty HashSets. The four single references stay null
	    /// until assigned.
	    /// </summary>
	    public iktatokonyvek()
	    {
	        this.iratok = new HashSet<iratok>();
	        this.users_to_iktatokonyvek = new HashSet<users_to_iktatokonyvek>();
	        this.irattari_tetelek1 = new HashSet<irattari_tetelek>();
	    }
	
	    public System.Guid id { get; set; }
	    /// <summary>
	    /// Required, unlike city_id in most other classes shown, so a record always carries a city
	    /// value even when the cities navigation is not loaded.
	    /// </summary>
	    public System.Guid city_id { get; set; }
	    public Nullable<int> ev { get; set; }
	    public Nullable<int> sorszam { get; set; }
	    public string nev { get; set; }
	    public string egyedi_azon { get; set; }
	    /// <summary>
	    /// kezdosorszam, maxsorszam and aktualis_foszam are separate nullable ints. Nothing here
	    /// checks that aktualis_foszam stays between the other two, so callers must do that
	    /// themselves.
	    /// </summary>
	    public Nullable<int> kezdosorszam { get; set; }
	    public Nullable<int> maxsorszam { get; set; }
	    public Nullable<bool> aktiv { get; set; }
	    public Nullable<int> aktualis_foszam { get; set; }
	    /// <summary>
	    /// Nullable bool spelled gyuito, while the related counter below is gyujto_sorszam; use
	    /// each name exactly as written.
	    /// </summary>
	    public Nullable<bool> gyuito { get; set; }
	    /// <summary>
	    /// Points at a single irattari_tetelek through the irattari_tetelek navigation. The
	    /// irattari_tetelek1 collection below is a separate relationship.
	    /// </summary>
	    public Nullable<System.Guid> irattari_tetel_id { get; set; }
	    public Nullable<System.Guid> iktatasi_hely_id { get; set; }
	    public Nullable<bool> hatosagi_statba { get; set; }
	    public Nullable<System.Guid> osztaly_id { get; set; }
	    public Nullable<int> gyujto_sorszam { get; set; }
	    public Nullable<System.Guid> ugyintezo_user_id { get; set; }
	    public Nullable<int> hatarido_napok { get; set; }
	    public Nullable<System.Guid> ugyfel_cimjegyzek_id { get; set; }
	    public Nullable<System.Guid> kuldo_adatai_cimjegyzek_id { get; set; }
	    public Nullable<System.Guid> targyszavak_id { get; set; }
	    public Nullable<System.Guid> irat_tipusa_id { get; set; }
	    public Nullable<System.Guid> beerkezes_modja_id { get; set; }
	    public Nullable<bool> irat_jellege { get; set; }
	    public Nullable<int> mellekletek_szama { get; set; }
	    public Nullable<System.Guid> kiadmanyozo_user_id { get; set; }
	    public Nullable<System.Guid> expedialo_user_id { get; set; }
	    public Nullable<System.Guid> expedialas_modja_id { get; set; }
	    public Nullable<System.DateTime> expedialas_idopontja { get; set; }
	    public Nullable<bool> is_iktatas_utan_elintezett { get; set; }
	    public Nullable<bool> is_expido_equal_iktido { get; set; }
	    public Nullable<System.Guid> agazati_besorolas_id { get; set; }
	
	    public virtual cities cities { get; set; }
	    public virtual iktatasi_helyek iktatasi_helyek { get; set; }
	    public virtual irattari_tetelek irattari_tetelek { get; set; }
	    public virtual osztalyok osztalyok { get; set; }
	    public virtual ICollection<iratok> iratok { get; set; }
	    public virtual ICollection<users_to_iktatokonyvek> users_to_iktatokonyvek { get; set; }
	    /// <summary>
	    /// Holds many irattari_tetelek records, unlike the single irattari_tetelek reference above
	    /// that irattari_tetel_id selects.
	    /// </summary>
	    public virtual ICollection<irattari_tetelek> irattari_tetelek1 { get; set; }
	}
}
