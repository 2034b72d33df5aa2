-- e-iktat database (SQL Server, dbo): tables, keys, defaults, views, stored procedures and the seed rows the program needs to start
CREATE TABLE dbo.a_adatlapok (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NOT NULL,
	ugy_fajtaja_id uniqueidentifier NULL,
	dontes_id uniqueidentifier NULL,
	dontes_formaja_id uniqueidentifier NULL,
	ugyintezes_idotartama_id uniqueidentifier NULL,
	sajat_hataskorben_id uniqueidentifier NULL,
	ujrafelveteli_id uniqueidentifier NULL,
	meltanyossagi_id uniqueidentifier NULL,
	felulvizsgalta_id uniqueidentifier NULL,
	elsofoku_hatarozatot_id uniqueidentifier NULL,
	datum datetime NOT NULL,
	alairo_user_id uniqueidentifier NOT NULL,
	CONSTRAINT PK_a_adatlapok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.a_adatlapok_win (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NOT NULL,
	irattari_jel nvarchar(100) NULL,
	a2 int NULL,
	a3 int NULL,
	a4 int NULL,
	a5 int NULL,
	a6 int NULL,
	a7 int NULL,
	a8 int NULL,
	a9 int NULL,
	a10 int NULL,
	a11 int NULL,
	datum datetime NULL,
	alairo_user_id uniqueidentifier NULL,
	a12 float NULL,
	a13 int NULL,
	a14 int NULL,
	a15 int NULL,
	a16 int NULL,
	a17 int NULL,
	a18 int NULL,
	a19 int NULL,
	CONSTRAINT PK_a_adatlapok_win PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.alairasok (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NOT NULL,
	user_id uniqueidentifier NOT NULL,
	datum datetime NOT NULL,
	CONSTRAINT PK_alairasok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.analitika (
	id uniqueidentifier NOT NULL,
	adat_id uniqueidentifier NULL,
	user_id uniqueidentifier NULL,
	ido datetime NULL,
	megjegyzes ntext NULL,
	changed_values ntext NULL,
	tipus_id int NULL,
	adattipus int NULL,
	CONSTRAINT PK_analitika PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.analitika2 (
	irat_id uniqueidentifier NOT NULL,
	adatok text NULL,
	CONSTRAINT PK_analitika2 PRIMARY KEY (irat_id)
)
GO

CREATE TABLE dbo.analitika_adatok (
	id uniqueidentifier NOT NULL,
	analitika_id uniqueidentifier NULL,
	analitika_mezonevek_id uniqueidentifier NULL,
	regi_ertek nvarchar(max) NULL,
	uj_ertek nvarchar(max) NULL,
	valtozas_tipus int NULL,
	CONSTRAINT PK_analitika_adatok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.analitika_atadokonyv (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NULL,
	user_old nvarchar(100) NULL,
	user_new nvarchar(100) NULL,
	valtozas_tipus int NULL,
	datum datetime NULL,
	CONSTRAINT PK_analitika_atadokonyv PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.analitika_mezonevek (
	id uniqueidentifier NOT NULL,
	id_int int NOT NULL,
	felirat nvarchar(255) NULL,
	tipus int NOT NULL,
	listazodjon bit NOT NULL,
	mezonev nvarchar(255) NULL,
	CONSTRAINT PK_analitika_mezonevek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.aspnet_Applications (
	ApplicationName nvarchar(255) NULL,
	LoweredApplicationName nvarchar(255) NULL,
	ApplicationId uniqueidentifier NOT NULL,
	Description nvarchar(max) NULL,
	CONSTRAINT PK_aspnet_Applications PRIMARY KEY (ApplicationId)
)
GO

CREATE TABLE dbo.beallitasok (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NULL,
	nev nvarchar(255) NULL,
	leiras nvarchar(max) NULL,
	belso_azon int NULL,
	lehetosegek nvarchar(max) NULL,
	kiv_ertek nvarchar(100) NULL,
	def_ertek nvarchar(100) NULL,
	jogosultsag int NULL,
	CONSTRAINT PK_beallitasok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.belyegzo_nyilvantartas (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NOT NULL,
	kiadas_datuma datetime NULL,
	felelos_dolgozo_userid uniqueidentifier NULL,
	allapot_id uniqueidentifier NULL,
	nev nvarchar(255) NULL,
	CONSTRAINT PK_belyegzo_nyilvantartas PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.betekintes (
	id uniqueidentifier NOT NULL,
	user_id uniqueidentifier NULL,
	datum datetime NULL,
	atado_user_id uniqueidentifier NULL,
	elektronikus_tartalmak bit NULL,
	megjegyzes nvarchar(max) NULL,
	irat_id uniqueidentifier NULL,
	aktiv bit NULL,
	lattamozas_idopotja datetime NULL,
	CONSTRAINT PK_betekintes PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.cimjegyzek (
	id uniqueidentifier NOT NULL,
	nev nvarchar(255) NULL,
	telepules_id uniqueidentifier NULL,
	iranyitoszam int NULL,
	utca_hsz nvarchar(255) NULL,
	city_id uniqueidentifier NOT NULL,
	enabled bit NOT NULL,
	kategoria int NULL,
	titulus nvarchar(100) NULL,
	kod nvarchar(100) NULL,
	is_ceg bit NULL,
	kapcsolattarto nvarchar(255) NULL,
	email nvarchar(255) NULL,
	telefon nvarchar(100) NULL,
	adoszam nvarchar(100) NULL,
	szemelyi_szam nvarchar(100) NULL,
	egyeb_azonosito nvarchar(255) NULL,
	szuletesi_nev nvarchar(255) NULL,
	anyja_neve nvarchar(255) NULL,
	CONSTRAINT PK_cimjegyzek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.cimzettek (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NULL,
	cimjegyzek_id uniqueidentifier NULL,
	nev nvarchar(255) NULL,
	iranyitoszam int NULL,
	telepules_id uniqueidentifier NULL,
	utca_hsz nvarchar(255) NULL,
	munkapeldany_id uniqueidentifier NULL,
	terti_vissza_datuma datetime NULL,
	meret_id int NULL,
	elsobbsegi bit NULL,
	ajanlott bit NULL,
	ajanlott_kezi bit NULL,
	ajanlott_ketszer bit NULL,
	tertiveveny bit NULL,
	CONSTRAINT PK_cimzettek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.cities (
	id uniqueidentifier NOT NULL,
	name nvarchar(255) NULL,
	domain nvarchar(255) NULL,
	visible bit NULL,
	address nvarchar(255) NULL,
	phone nvarchar(100) NULL,
	fax nvarchar(100) NULL,
	contactperson uniqueidentifier NULL,
	kovetkezo_erkeztetesi_sorszam int NULL,
	szervezet_neve nvarchar(255) NULL,
	email_server_ip nvarchar(255) NULL,
	email_username nvarchar(255) NULL,
	email_password nvarchar(255) NULL,
	eloadoi_iv_formatum int NULL,
	atvetelinyomtkell bit NULL,
	iratot_nem_kell_atvenni bit NULL,
	iratot_vissza_lehet_venni bit NULL,
	foszam_alszama int NULL,
	iktatoszam_formatum nvarchar(255) NULL,
	csatoltkiterjesztesek nvarchar(255) NULL,
	eloadoiivprint int NULL,
	alszamkepzes int NULL,
	eloadoiivprintName nvarchar(255) NULL,
	alszamkepzesGyujto int NULL,
	act_erkeztetesi_azon int NULL,
	is_proszto_kereso bit NULL,
	alsz_ikt_jog_ugyintezo bit NULL,
	o_torzsszam nvarchar(100) NULL,
	o_stat_fotevekenyseg nvarchar(255) NULL,
	o_megye nvarchar(255) NULL,
	o_megye_kod nvarchar(100) NULL,
	o_varos nvarchar(255) NULL,
	o_utca nvarchar(255) NULL,
	o_hsz nvarchar(255) NULL,
	o_jovahagyo_vezeto_nev nvarchar(255) NULL,
	o_jovahagyo_vezeto_beosztas nvarchar(255) NULL,
	o_jovahagyo_vezeto_fax nvarchar(255) NULL,
	o_jovahagyo_vezeto_tel nvarchar(255) NULL,
	o_jovahagyo_vezeto_mail nvarchar(255) NULL,
	o_kitolto_nev nvarchar(255) NULL,
	o_kitolto_fax nvarchar(255) NULL,
	o_kitolto_tel nvarchar(255) NULL,
	o_kitolto_mail nvarchar(255) NULL,
	o_megjegyzes nvarchar(max) NULL,
	o_taratalek1 nvarchar(255) NULL,
	o_taratalek2 nvarchar(255) NULL,
	o_taratalek3 nvarchar(255) NULL,
	o_taratalek4 nvarchar(255) NULL,
	o_taratalek5 nvarchar(255) NULL,
	e_mail_olvaso_bekapcsolva bit NULL,
	e_mail_olvaso_email nvarchar(255) NULL,
	e_mail_lekerdezes_gyakorisaga int NULL,
	e_mail_olvaso_POP3Server nvarchar(255) NULL,
	e_mail_olvaso_POP3account nvarchar(255) NULL,
	e_mail_olvaso_POP3password nvarchar(255) NULL,
	running_mode int NULL,
	e_ugyintezes_bekapcsolva bit NULL,
	analitika_migracio int NULL,
	csatoltfile_helye nvarchar(255) NULL,
	ocr_forras_mappa_helye nvarchar(255) NULL,
	ocr_cel_mappa_helye nvarchar(255) NULL,
	CONSTRAINT PK_cities PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.csalad (
	azonosito uniqueidentifier NOT NULL,
	cimjegyzek_id uniqueidentifier NOT NULL,
	CONSTRAINT PK_csalad PRIMARY KEY (azonosito, cimjegyzek_id)
)
GO

CREATE TABLE dbo.csatolt_iratok (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NULL,
	letrehozas_datuma datetime NULL,
	eredeti_nev nvarchar(255) NULL,
	tarolt_nev nvarchar(255) NULL,
	cim nvarchar(255) NULL,
	meret_id uniqueidentifier NULL,
	masolatkeszito_user_id uniqueidentifier NULL,
	masolasi_szabalyzat_Url nvarchar(255) NULL,
	masolas_idopotja datetime NULL,
	ervenyessegi_ido_kezdete datetime NULL,
	ervenyessegi_ido_vege datetime NULL,
	elso_ellenorzes_idopontja datetime NULL,
	masodik_ellenorzes_ideje datetime NULL,
	munkapeldany_id uniqueidentifier NULL,
	verzio int NULL,
	sablonrtfname nvarchar(255) NULL,
	vegleges bit NULL,
	alairasinfo int NULL,
	CONSTRAINT PK_csatolt_iratok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.eiupdate (
	ver nvarchar(100) NULL,
	eiupdate image NULL,
	datum datetime NULL
)
GO

CREATE TABLE dbo.erkeztetesi_helyek (
	id uniqueidentifier NOT NULL,
	azonosito int NULL,
	nev nvarchar(255) NULL,
	city_id uniqueidentifier NULL,
	CONSTRAINT PK_erkeztetesi_helyek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.funkciok (
	id uniqueidentifier NOT NULL,
	nev nvarchar(255) NULL,
	filenev nvarchar(255) NULL,
	workflowban bit NOT NULL,
	city_id uniqueidentifier NULL,
	sablon_id uniqueidentifier NULL,
	belso_azon int NULL,
	irany int NULL,
	CONSTRAINT PK_funkciok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.hasznalatra_jogosultak (
	id uniqueidentifier NOT NULL,
	belyegzo_nyilvantartas_id uniqueidentifier NOT NULL,
	jogosult_userid uniqueidentifier NOT NULL,
	CONSTRAINT PK_hasznalatra_jogosultak PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.helyettesitesek (
	id uniqueidentifier NOT NULL,
	kezdes datetime NOT NULL,
	befejezes datetime NULL,
	helyettesito_userid uniqueidentifier NOT NULL,
	helyettesitett_userid uniqueidentifier NOT NULL,
	city_id uniqueidentifier NOT NULL,
	CONSTRAINT PK_helyettesitesek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.iktatasi_helyek (
	id uniqueidentifier NOT NULL,
	azonosito int NULL,
	nev nvarchar(255) NULL,
	city_id uniqueidentifier NULL,
	CONSTRAINT PK_iktatasi_helyek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.iktatokonyvek (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NOT NULL,
	ev int NULL,
	sorszam int NULL,
	nev nvarchar(255) NULL,
	egyedi_azon nvarchar(100) NULL,
	kezdosorszam int NULL,
	maxsorszam int NULL,
	aktiv bit NULL,
	aktualis_foszam int NULL,
	gyuito bit NULL,
	irattari_tetel_id uniqueidentifier NULL,
	iktatasi_hely_id uniqueidentifier NULL,
	hatosagi_statba bit NULL,
	osztaly_id uniqueidentifier NULL,
	gyujto_sorszam int NULL,
	ugyintezo_user_id uniqueidentifier NULL,
	hatarido_napok int NULL,
	ugyfel_cimjegyzek_id uniqueidentifier NULL,
	kuldo_adatai_cimjegyzek_id uniqueidentifier NULL,
	targyszavak_id uniqueidentifier NULL,
	irat_tipusa_id uniqueidentifier NULL,
	beerkezes_modja_id uniqueidentifier NULL,
	irat_jellege bit NULL,
	mellekletek_szama int NULL,
	kiadmanyozo_user_id uniqueidentifier NULL,
	expedialo_user_id uniqueidentifier NULL,
	expedialas_modja_id uniqueidentifier NULL,
	expedialas_idopontja datetime NULL,
	is_iktatas_utan_elintezett bit NULL,
	is_expido_equal_iktido bit NULL,
	agazati_besorolas_id uniqueidentifier NULL,
	CONSTRAINT PK_iktatokonyvek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.init_tasks (
	id uniqueidentifier NOT NULL,
	task_nev nvarchar(255) NULL,
	task_ok bit NULL,
	task_ok_datum datetime NULL,
	megjegyzes nvarchar(max) NULL,
	CONSTRAINT PK_init_tasks PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.intezkedes (
	id uniqueidentifier NOT NULL,
	irat_id uniqueidentifier NULL,
	ugyintezo_user_id uniqueidentifier NULL,
	feladat nvarchar(max) NULL,
	beerkezes_datuma datetime NULL,
	hatarido_datum datetime NULL,
	elintezes_datuma datetime NULL,
	CONSTRAINT PK_intezkedes PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.irat_ocr_text (
	irat_id uniqueidentifier NOT NULL,
	ocr_text nvarchar(max) NULL,
	file_creation_date datetime NULL
)
GO

CREATE TABLE dbo.iratkapcsolodas (
	id uniqueidentifier NOT NULL,
	irat1_id uniqueidentifier NULL,
	irat2_id uniqueidentifier NULL,
	CONSTRAINT PK_iratkapcsolodas PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.iratok (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NOT NULL,
	iktatokonyv_id uniqueidentifier NULL,
	foszam int NULL,
	alszam int NULL,
	irat_tipusa_id uniqueidentifier NULL,
	beerkezes_idopontja datetime NULL,
	beerkezes_modja_id uniqueidentifier NULL,
	kezbesites_prioritasa bit NULL,
	erkezteto_user_id uniqueidentifier NULL,
	erkeztetesi_azonosito nvarchar(100) NULL,
	kuldo_adatai_cimjegyzek_id uniqueidentifier NULL,
	kuldo_adatai_nev nvarchar(255) NULL,
	kuldo_adatai_telepules_id uniqueidentifier NULL,
	kuldo_adatai_iranyitoszam int NULL,
	kuldo_adatai_utca_hsz nvarchar(255) NULL,
	bontas_idopontja datetime NULL,
	hianyos_kuldemeny bit NULL,
	bontassal_kapcsolatos_megjegyzes nvarchar(max) NULL,
	iktatas_idopontja datetime NULL,
	iktato uniqueidentifier NULL,
	iktatas_statusza int NULL,
	kuldo_iktatoszama nvarchar(100) NULL,
	irat_targya nvarchar(max) NULL,
	irattari_tetel_id uniqueidentifier NULL,
	ugykezelo_rendszer_id uniqueidentifier NULL,
	ugyazonosito nvarchar(100) NULL,
	mellekletek_szama int NULL,
	eloirat_id uniqueidentifier NULL,
	eloirat_iktatoszam nvarchar(100) NULL,
	kezelesi_feljegyzesek nvarchar(max) NULL,
	felelos_user_id uniqueidentifier NULL,
	ugyintezo_user_id uniqueidentifier NULL,
	szignalas_idopontja datetime NULL,
	szignalo_user_id uniqueidentifier NULL,
	osztaly_id uniqueidentifier NULL,
	osztalyra_szignalas_idopontja datetime NULL,
	osztalyra_szignalo_user_id uniqueidentifier NULL,
	postabonto_user_id uniqueidentifier NULL,
	elintezes_modja_id uniqueidentifier NULL,
	elintezes_idopontja datetime NULL,
	kiadmanyozo_user_id uniqueidentifier NULL,
	kiadmanyozas_datuma datetime NULL,
	expedialas_idopontja datetime NULL,
	expedialas_modja_id uniqueidentifier NULL,
	expedialo_user_id uniqueidentifier NULL,
	irattarba_vetel_idopontja datetime NULL,
	irattarba_vevo_user_id uniqueidentifier NULL,
	selejtezhetoseg_idopontja datetime NULL,
	leveltarba_adhatas_idopontja datetime NULL,
	selejtezes_idopontja datetime NULL,
	selejtezo_user_id uniqueidentifier NULL,
	ellenor_user_id uniqueidentifier NULL,
	leveltarba_adas_idopontja datetime NULL,
	leveltarba_ado_user_id uniqueidentifier NULL,
	leveltari_atvevo nvarchar(255) NULL,
	irat_helye_id int NULL,
	vonalkod nvarchar(100) NULL,
	nem_kell_iktatni bit NULL,
	oldalszam int NULL,
	irat_iranya int NULL,
	ugyfel_nev nvarchar(255) NULL,
	ugyfel_cimjegyzek_id uniqueidentifier NULL,
	ugyfel_irsz int NULL,
	ugyfel_utca_hsz nvarchar(255) NULL,
	ugyfel_telepules_id uniqueidentifier NULL,
	storno bit NULL,
	lezarva bit NULL,
	hivatalon_beluli_cimzett nvarchar(255) NULL,
	kolcsonzo_user_id uniqueidentifier NULL,
	kolcsonzesi_hatarido datetime NULL,
	kolcsonzes_oka nvarchar(max) NULL,
	ugyirat_targya nvarchar(max) NULL,
	ugyiratdarab_azonosito int NULL,
	ugyiratdarab_nev nvarchar(255) NULL,
	ugyiratdarab_lezaras_ideje datetime NULL,
	ugyiratdarab_megjegyzes nvarchar(max) NULL,
	irat_jellege bit NULL,
	birtoklo_user_id uniqueidentifier NULL,
	atvetelre_varo_user_id uniqueidentifier NULL,
	atadasi_utasitas uniqueidentifier NULL,
	atadasi_megjegyzes nvarchar(max) NULL,
	ugyintezesi_hatarido datetime NULL,
	korabbi_atadasi_utasitas uniqueidentifier NULL,
	allapot_id uniqueidentifier NULL,
	allapotvaltozasi_megjegyzes nvarchar(max) NULL,
	megnyithato_ertelmezheto_email bit NULL,
	kockazatos_email bit NULL,
	kuldo_adatai nvarchar(max) NULL,
	valasz_kert_modja bit NULL,
	import_adatok nvarchar(max) NULL,
	kimeno_email_cim nvarchar(255) NULL,
	email_szovege nvarchar(max) NULL,
	email_targya nvarchar(max) NULL,
	iktatoszam nvarchar(100) NULL,
	irat_helye nvarchar(255) NULL,
	lezarhato bit NULL,
	leendo_expedialo_user_id uniqueidentifier NULL,
	kikero_user_id uniqueidentifier NULL,
	kikeresi_hatarido datetime NULL,
	kikeres_oka nvarchar(max) NULL,
	megjegyzes nvarchar(max) NULL,
	targyszavak_id uniqueidentifier NULL,
	ugyirat_atadva_datum datetime NULL,
	hatarido datetime NULL,
	win_irat_helye_id int NULL,
	hatarido_napok int NULL,
	agazati_besorolas_id uniqueidentifier NULL,
	utoirat nvarchar(100) NULL,
	is_gyujto_stilus bit NULL,
	Ido datetime NULL,
	CONSTRAINT PK_iratok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.irattari_tetelek (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NULL,
	agazati_jel_id uniqueidentifier NOT NULL,
	sorszam int NOT NULL,
	evszam int NOT NULL,
	ugykorszam int NULL,
	selejtezhetosegi_kod nvarchar(100) NULL,
	selejtezhetosegi_ido datetime NULL,
	leveltarba_adhatasi_beallitas int NULL,
	leveltarba_adhatasi_ido datetime NULL,
	iktatas_ideje int NULL,
	szignalas_koteles bit NULL,
	osztaly_id uniqueidentifier NULL,
	ugyintezo_id uniqueidentifier NULL,
	felulvizsgalat_ideje datetime NULL,
	felulvizsgalo uniqueidentifier NULL,
	felulvizsgalati_megjegyzes nvarchar(max) NULL,
	selejtezes_idopontja datetime NULL,
	selejtezo_user_id uniqueidentifier NULL,
	ellenor_user_id uniqueidentifier NULL,
	leveltarba_adas_idopontja datetime NULL,
	irattarba_atado_user_id uniqueidentifier NULL,
	irattarba_atvevo_user_id uniqueidentifier NULL,
	nev ntext NULL,
	torolve bit NULL,
	felulvizsgalva bit NULL,
	irattari_jel nvarchar(100) NULL,
	halasztas int NULL,
	CONSTRAINT PK_irattari_tetelek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.kimeno_posta_level_tipus (
	id int NOT NULL,
	level_tipusa nvarchar(255) NULL,
	akt_ar decimal(18, 2) NULL,
	megjegyzes nvarchar(max) NULL,
	CONSTRAINT PK_kimeno_posta_level_tipus PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.kimeno_posta_levelek (
	id uniqueidentifier NOT NULL,
	owner_user_id uniqueidentifier NULL,
	rogzites_datuma datetime NULL,
	cimzett_id uniqueidentifier NULL,
	level_tipusa_id int NULL,
	feladas_datuma datetime NULL,
	feladasi_ar decimal(18, 2) NULL,
	CONSTRAINT PK_kimeno_posta_levelek PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.last_backup (
	last_backup datetime NOT NULL
)
GO

CREATE TABLE dbo.last_modified (
	ID int IDENTITY(1, 1) NOT NULL,
	tabla nvarchar(100) NULL,
	targetID int NULL,
	tipusa nvarchar(10) NULL,
	CONSTRAINT PK_last_modified PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.munkapeldanyok (
	id uniqueidentifier NOT NULL,
	vart_ugyirat_id uniqueidentifier NULL,
	irattari_tetel_id uniqueidentifier NULL,
	ugyfel_cimjegyzek_id uniqueidentifier NULL,
	ugyirat_targya nvarchar(max) NULL,
	irat_targya nvarchar(max) NULL,
	osztaly_id uniqueidentifier NULL,
	ugyintezo_id uniqueidentifier NULL,
	keszre_jelentve bit NULL,
	birtoklo_user_id uniqueidentifier NULL,
	irat_tipusa_id uniqueidentifier NULL,
	megjegyzes nvarchar(max) NULL,
	irat_id uniqueidentifier NULL,
	irat_jellege bit NULL,
	kezelesi_feljegyzesek nvarchar(max) NULL,
	emailcimek nvarchar(max) NULL,
	email_targya nvarchar(max) NULL,
	email_szovege nvarchar(max) NULL,
	CONSTRAINT PK_munkapeldanyok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.naptar (
	id uniqueidentifier NOT NULL,
	nap datetime NULL,
	tipus int NULL,
	megjegyzes nvarchar(max) NULL,
	CONSTRAINT PK_naptar PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.osztalyok (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NOT NULL,
	address nvarchar(255) NULL,
	name nvarchar(255) NULL,
	long_address nvarchar(255) NULL,
	phone nvarchar(100) NULL,
	parent_id uniqueidentifier NULL,
	osztalyvezeto_user_id uniqueidentifier NULL,
	CONSTRAINT PK_osztalyok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.sablonok (
	id uniqueidentifier NOT NULL,
	nev nvarchar(255) NULL,
	publikus bit NULL,
	CONSTRAINT PK_sablonok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.szerepkorok (
	id uniqueidentifier NOT NULL,
	nev nvarchar(255) NULL,
	city_id uniqueidentifier NULL,
	sablon_id uniqueidentifier NULL,
	CONSTRAINT PK_szerepkorok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.tomeges_iktatas (
	id uniqueidentifier NOT NULL,
	city_id uniqueidentifier NULL,
	nev nvarchar(255) NULL,
	is_generalva bit NULL,
	gen_datum datetime NULL,
	minta_irat_id uniqueidentifier NULL,
	generalo_user_id uniqueidentifier NULL,
	is_alszamos bit NULL,
	CONSTRAINT PK_tomeges_iktatas PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.tomeges_iktatas_adatok (
	id uniqueidentifier NOT NULL,
	tomeges_iktatas_id uniqueidentifier NULL,
	ugyfel_id uniqueidentifier NULL,
	targy nvarchar(max) NULL,
	kepzett_irat_id uniqueidentifier NULL,
	sorszam int NULL,
	CONSTRAINT PK_tomeges_iktatas_adatok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.torzsadat_tipusok (
	id uniqueidentifier NOT NULL,
	nev nvarchar(255) NULL,
	listazodjon bit NULL,
	belso_azon int NOT NULL,
	CONSTRAINT PK_torzsadat_tipusok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.torzsadatok (
	id uniqueidentifier NOT NULL,
	tipus_id uniqueidentifier NOT NULL,
	nev nvarchar(255) NULL,
	ertek nvarchar(100) NULL,
	megjegyzes nvarchar(max) NULL,
	city_id uniqueidentifier NULL,
	aktiv bit NOT NULL,
	kod nvarchar(100) NULL,
	belso_kod int NULL,
	hasznalva bit NULL,
	sablon_id uniqueidentifier NULL,
	CONSTRAINT PK_torzsadatok PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.users (
	id uniqueidentifier NOT NULL,
	asp_user_id nvarchar(100) NULL,
	is_superadmin int NOT NULL,
	email_check nvarchar(255) NULL,
	new_email nvarchar(255) NULL,
	szervezet_id uniqueidentifier NULL,
	erkeztetesi_hely_id uniqueidentifier NULL,
	is_admin bit NULL,
	city_id uniqueidentifier NULL,
	teljes_nev nvarchar(255) NULL,
	cim nvarchar(255) NULL,
	iranyitoszam nvarchar(100) NULL,
	telefonszam nvarchar(100) NULL,
	email_cim nvarchar(255) NULL,
	login_nev nvarchar(255) NULL,
	passw nvarchar(255) NULL,
	aktiv bit NULL,
	CONSTRAINT PK_users PRIMARY KEY (id)
)
GO

CREATE TABLE dbo.users_to_iktatokonyvek (
	user_id uniqueidentifier NOT NULL,
	iktatokonyv_id uniqueidentifier NOT NULL,
	iktato_jog bit NULL,
	alszam_iktato_jog bit NULL,
	CONSTRAINT PK_users_to_iktatokonyvek PRIMARY KEY (user_id, iktatokonyv_id)
)
GO

CREATE TABLE dbo.verzio (
	Verzio nvarchar(100) NULL,
	Modositva datetime NOT NULL
)
GO

ALTER TABLE dbo.irattari_tetelek ADD CONSTRAINT DF_irattari_tetelek_id DEFAULT (NEWID()) FOR id
GO

ALTER TABLE dbo.iratok ADD CONSTRAINT DF_iratok_Ido DEFAULT (GETDATE()) FOR Ido
GO

ALTER TABLE dbo.verzio ADD CONSTRAINT DF_verzio_Modositva DEFAULT (GETDATE()) FOR Modositva
GO

ALTER TABLE dbo.irattari_tetelek ADD CONSTRAINT FK_irattari_tetelek_agazati_jel FOREIGN KEY (agazati_jel_id) REFERENCES dbo.torzsadatok (id)
GO

ALTER TABLE dbo.cimjegyzek ADD CONSTRAINT FK_cimjegyzek_telepules FOREIGN KEY (telepules_id) REFERENCES dbo.torzsadatok (id)
GO

ALTER TABLE dbo.analitika ADD CONSTRAINT FK_analitika_users FOREIGN KEY (user_id) REFERENCES dbo.users (id) ON DELETE CASCADE
GO

ALTER TABLE dbo.analitika_adatok ADD CONSTRAINT FK_analitika_adatok_analitika FOREIGN KEY (analitika_id) REFERENCES dbo.analitika (id) ON DELETE CASCADE
GO

ALTER TABLE dbo.analitika_adatok ADD CONSTRAINT FK_analitika_adatok_mezonevek FOREIGN KEY (analitika_mezonevek_id) REFERENCES dbo.analitika_mezonevek (id)
GO

CREATE VIEW dbo.vIratok AS
SELECT
	iratok.id, iratok.city_id, iratok.iktatokonyv_id, iratok.foszam, iratok.alszam, iratok.irat_tipusa_id,
	iratok.beerkezes_idopontja, iratok.beerkezes_modja_id, iratok.kezbesites_prioritasa,
	iratok.erkezteto_user_id, iratok.erkeztetesi_azonosito, iratok.kuldo_adatai_cimjegyzek_id,
	iratok.kuldo_adatai_nev, iratok.kuldo_adatai_telepules_id, iratok.kuldo_adatai_iranyitoszam,
	iratok.kuldo_adatai_utca_hsz, iratok.bontas_idopontja, iratok.hianyos_kuldemeny,
	iratok.bontassal_kapcsolatos_megjegyzes, iratok.iktatas_idopontja, iratok.iktato, iratok.iktatas_statusza,
	iratok.kuldo_iktatoszama, iratok.irat_targya, iratok.irattari_tetel_id, iratok.ugykezelo_rendszer_id,
	iratok.ugyazonosito, iratok.mellekletek_szama, iratok.eloirat_id, iratok.eloirat_iktatoszam,
	iratok.kezelesi_feljegyzesek, iratok.felelos_user_id, iratok.ugyintezo_user_id, iratok.szignalas_idopontja,
	iratok.szignalo_user_id, iratok.osztaly_id, iratok.osztalyra_szignalas_idopontja,
	iratok.osztalyra_szignalo_user_id, iratok.postabonto_user_id, iratok.elintezes_modja_id,
	iratok.elintezes_idopontja, iratok.kiadmanyozo_user_id, iratok.kiadmanyozas_datuma,
	iratok.expedialas_idopontja, iratok.expedialas_modja_id, iratok.expedialo_user_id,
	iratok.irattarba_vetel_idopontja, iratok.irattarba_vevo_user_id, iratok.selejtezhetoseg_idopontja,
	iratok.leveltarba_adhatas_idopontja, iratok.selejtezes_idopontja, iratok.selejtezo_user_id,
	iratok.ellenor_user_id, iratok.leveltarba_adas_idopontja, iratok.leveltarba_ado_user_id,
	iratok.leveltari_atvevo, iratok.irat_helye_id, iratok.vonalkod, iratok.nem_kell_iktatni, iratok.oldalszam,
	iratok.irat_iranya, iratok.ugyfel_nev, iratok.ugyfel_cimjegyzek_id, iratok.ugyfel_irsz,
	iratok.ugyfel_utca_hsz, iratok.ugyfel_telepules_id, iratok.storno, iratok.lezarva,
	iratok.hivatalon_beluli_cimzett, iratok.kolcsonzo_user_id, iratok.kolcsonzesi_hatarido,
	iratok.kolcsonzes_oka, iratok.ugyirat_targya, iratok.ugyiratdarab_azonosito, iratok.ugyiratdarab_nev,
	iratok.ugyiratdarab_lezaras_ideje, iratok.ugyiratdarab_megjegyzes, iratok.irat_jellege,
	iratok.birtoklo_user_id, iratok.atvetelre_varo_user_id, iratok.atadasi_utasitas, iratok.atadasi_megjegyzes,
	iratok.ugyintezesi_hatarido, iratok.korabbi_atadasi_utasitas, iratok.allapot_id,
	iratok.allapotvaltozasi_megjegyzes, iratok.megnyithato_ertelmezheto_email, iratok.kockazatos_email,
	iratok.kuldo_adatai, iratok.valasz_kert_modja, iratok.import_adatok, iratok.kimeno_email_cim,
	iratok.email_szovege, iratok.email_targya, iratok.iktatoszam, iratok.irat_helye, iratok.lezarhato,
	iratok.leendo_expedialo_user_id, iratok.kikero_user_id, iratok.kikeresi_hatarido, iratok.kikeres_oka,
	iratok.megjegyzes, iratok.targyszavak_id, iratok.ugyirat_atadva_datum, iratok.hatarido,
	iratok.win_irat_helye_id, iratok.hatarido_napok, iratok.agazati_besorolas_id, iratok.utoirat,
	iratok.is_gyujto_stilus,
	ISNULL(iratok.Ido, ISNULL(iratok.iktatas_idopontja, ISNULL(iratok.beerkezes_idopontja, GETDATE()))) AS keletkezes_datuma
FROM dbo.iratok
GO

CREATE VIEW dbo.ugyirat_stat AS
SELECT iratok.id, iktatokonyvek.ev, irattari_tetelek.ugykorszam AS ugykor,
	(SELECT COUNT(*) FROM dbo.iratok i2 WHERE i2.iktatokonyv_id = iratok.iktatokonyv_id AND i2.foszam = iratok.foszam AND ISNULL(i2.storno, 0) = 0) AS irat_db
FROM dbo.iratok
	INNER JOIN dbo.iktatokonyvek ON iratok.iktatokonyv_id = iktatokonyvek.id
	INNER JOIN dbo.irattari_tetelek ON iratok.irattari_tetel_id = irattari_tetelek.id
WHERE iratok.alszam = 1 AND ISNULL(iratok.storno, 0) = 0 AND ISNULL(iktatokonyvek.hatosagi_statba, 0) = 1
GO

CREATE VIEW dbo.vStatNormal AS
SELECT iktatokonyvek.ev, agazati.kod, a_adatlapok_win.datum,
	a_adatlapok_win.a2, a_adatlapok_win.a3, a_adatlapok_win.a4, a_adatlapok_win.a5, a_adatlapok_win.a6,
	a_adatlapok_win.a7, a_adatlapok_win.a8, a_adatlapok_win.a9, iratok.iktatokonyv_id, a_adatlapok_win.a10,
	a_adatlapok_win.a11, a_adatlapok_win.a12, a_adatlapok_win.a13, a_adatlapok_win.a14, a_adatlapok_win.a15,
	a_adatlapok_win.a16, a_adatlapok_win.a17, a_adatlapok_win.a18, a_adatlapok_win.a19
FROM dbo.a_adatlapok_win
	INNER JOIN dbo.iratok ON a_adatlapok_win.irat_id = iratok.id
	INNER JOIN dbo.iktatokonyvek ON iratok.iktatokonyv_id = iktatokonyvek.id
	LEFT OUTER JOIN dbo.torzsadatok agazati ON iratok.agazati_besorolas_id = agazati.id
WHERE ISNULL(iratok.storno, 0) = 0 AND ISNULL(iktatokonyvek.hatosagi_statba, 0) = 1
GO

CREATE VIEW dbo.vStatGyors AS
SELECT * FROM dbo.vStatNormal WHERE ev = YEAR(GETDATE())
GO

CREATE VIEW dbo.vFelulvizsgalat1 AS
SELECT COUNT(iratok.id) AS ugyiratDb, iktatokonyvek.ev, iratok.irattari_tetel_id AS id
FROM dbo.iratok
	INNER JOIN dbo.iktatokonyvek ON iratok.iktatokonyv_id = iktatokonyvek.id
WHERE iratok.alszam = 1 AND iratok.irattari_tetel_id IS NOT NULL AND ISNULL(iratok.storno, 0) = 0
	AND iratok.win_irat_helye_id IN (4, 6)
GROUP BY iktatokonyvek.ev, iratok.irattari_tetel_id
GO

CREATE VIEW dbo.vFelulvizsgalat2 AS
SELECT v.ugyiratDb, v.ev, v.id, ISNULL(t.halasztas, 0) AS halasztas,
	CASE t.selejtezhetosegi_kod WHEN '10' THEN 1 WHEN '1' THEN 2 WHEN '11' THEN 3 WHEN '2' THEN 5 WHEN '12' THEN 6
		WHEN '8' THEN 8 WHEN '3' THEN 10 WHEN '4' THEN 15 WHEN '20' THEN 20 WHEN '25' THEN 25 WHEN '5' THEN 30
		WHEN '50' THEN 50 WHEN '6' THEN 75 ELSE 0 END AS selejtezheto,
	CASE t.leveltarba_adhatasi_beallitas WHEN 1 THEN 1 WHEN 2 THEN 1 WHEN 3 THEN 15 WHEN 5 THEN 5
		WHEN 10 THEN 10 WHEN 50 THEN 50 ELSE 0 END AS leveltarba_adhato,
	t.felulvizsgalati_megjegyzes, t.irattari_jel
FROM dbo.vFelulvizsgalat1 v
	INNER JOIN dbo.irattari_tetelek t ON v.id = t.id
GO

CREATE VIEW dbo.vFelulvizsgalat3 AS
SELECT ugyiratDb, ev, irattari_jel, id, felulvizsgalati_megjegyzes, halasztas, selejtezheto, leveltarba_adhato, 1 AS modszer,
	CASE WHEN selejtezheto > 0 THEN ev + selejtezheto + halasztas + 1 ELSE 0 END AS elvegezheto
FROM dbo.vFelulvizsgalat2
UNION ALL
SELECT ugyiratDb, ev, irattari_jel, id, felulvizsgalati_megjegyzes, halasztas, selejtezheto, leveltarba_adhato, 2 AS modszer,
	CASE WHEN leveltarba_adhato > 0 THEN ev + leveltarba_adhato + halasztas + 1 ELSE 0 END AS elvegezheto
FROM dbo.vFelulvizsgalat2
GO

CREATE VIEW dbo.vPrint_Atadokonyv AS
SELECT analitika_adatok.analitika_id, analitika_adatok.analitika_mezonevek_id, analitika_adatok.id,
	analitika.ido AS Kelt, ISNULL(iratok.iktatoszam, iratok.erkeztetesi_azonosito) AS Iktatoszam
FROM dbo.analitika_adatok
	INNER JOIN dbo.analitika ON analitika_adatok.analitika_id = analitika.id
	LEFT OUTER JOIN dbo.iratok ON analitika.adat_id = iratok.id
WHERE analitika.ido IS NOT NULL
GO

CREATE PROCEDURE dbo.sp_UpdateIratok
	@iktatokonyv_id uniqueidentifier,
	@foszam int
AS
BEGIN
	DECLARE @ugyirat_id uniqueidentifier;
	DECLARE @gyujto_stilus bit;
	SET @ugyirat_id = (SELECT TOP 1 id FROM dbo.iratok WHERE iktatokonyv_id = @iktatokonyv_id AND foszam = @foszam AND alszam = 1);
	SET @gyujto_stilus = (SELECT ISNULL(is_gyujto_stilus, 0) FROM dbo.iratok WHERE id = @ugyirat_id);
	IF @ugyirat_id IS NOT NULL
	BEGIN
		UPDATE dbo.iratok SET
			ugyirat_targya = (SELECT u.ugyirat_targya FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			irattari_tetel_id = (SELECT u.irattari_tetel_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			agazati_besorolas_id = (SELECT u.agazati_besorolas_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			targyszavak_id = (SELECT u.targyszavak_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			ugyintezo_user_id = (SELECT u.ugyintezo_user_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			osztaly_id = (SELECT u.osztaly_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			win_irat_helye_id = (SELECT u.win_irat_helye_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			birtoklo_user_id = (SELECT u.birtoklo_user_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			ugyirat_atadva_datum = (SELECT u.ugyirat_atadva_datum FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			hatarido = (SELECT u.hatarido FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			irattarba_vetel_idopontja = (SELECT u.irattarba_vetel_idopontja FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			lezarva = (SELECT u.lezarva FROM dbo.iratok u WHERE u.id = @ugyirat_id),
			elintezes_idopontja = ISNULL(elintezes_idopontja, (SELECT u.elintezes_idopontja FROM dbo.iratok u WHERE u.id = @ugyirat_id))
		WHERE iktatokonyv_id = @iktatokonyv_id AND foszam = @foszam AND id <> @ugyirat_id;
		IF @gyujto_stilus = 0
		BEGIN
			UPDATE dbo.iratok SET
				ugyintezesi_hatarido = (SELECT u.ugyintezesi_hatarido FROM dbo.iratok u WHERE u.id = @ugyirat_id),
				ugyfel_cimjegyzek_id = (SELECT u.ugyfel_cimjegyzek_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
				ugyfel_nev = (SELECT u.ugyfel_nev FROM dbo.iratok u WHERE u.id = @ugyirat_id),
				ugyfel_irsz = (SELECT u.ugyfel_irsz FROM dbo.iratok u WHERE u.id = @ugyirat_id),
				ugyfel_telepules_id = (SELECT u.ugyfel_telepules_id FROM dbo.iratok u WHERE u.id = @ugyirat_id),
				ugyfel_utca_hsz = (SELECT u.ugyfel_utca_hsz FROM dbo.iratok u WHERE u.id = @ugyirat_id)
			WHERE iktatokonyv_id = @iktatokonyv_id AND foszam = @foszam AND id <> @ugyirat_id;
		END
	END
END
GO

CREATE PROCEDURE dbo.sp_BejovoIratAlszamra
	@actirat_id uniqueidentifier,
	@iktatokonyv_id uniqueidentifier,
	@foszam int
AS
BEGIN
	DECLARE @alszam int;
	DECLARE @alszamkepzes int;
	DECLARE @iktatoszam nvarchar(100);
	SET @alszam = (SELECT ISNULL(MAX(alszam), 0) + 1 FROM dbo.iratok WHERE iktatokonyv_id = @iktatokonyv_id AND foszam = @foszam);
	SET @alszamkepzes = (SELECT ISNULL(cities.alszamkepzes, 0) FROM dbo.iratok INNER JOIN dbo.cities ON iratok.city_id = cities.id WHERE iratok.id = @actirat_id);
	SET @iktatoszam = (SELECT ISNULL(iktatasi_helyek.nev + '/', '') + CONVERT(nvarchar(10), @foszam)
			+ CASE WHEN @alszam = 1 THEN '' WHEN @alszamkepzes = 1 THEN '-' + CONVERT(nvarchar(10), @alszam) ELSE '-' + CONVERT(nvarchar(10), @alszam - 1) END
			+ '/' + ISNULL(CONVERT(nvarchar(10), iktatokonyvek.ev), '')
			+ CASE WHEN ISNULL(iktatokonyvek.egyedi_azon, '') = '' THEN '' ELSE '/' + iktatokonyvek.egyedi_azon END
		FROM dbo.iktatokonyvek LEFT OUTER JOIN dbo.iktatasi_helyek ON iktatokonyvek.iktatasi_hely_id = iktatasi_helyek.id
		WHERE iktatokonyvek.id = @iktatokonyv_id);
	UPDATE dbo.iratok SET iktatokonyv_id = @iktatokonyv_id, foszam = @foszam, alszam = @alszam, iktatoszam = @iktatoszam,
		iktatas_idopontja = ISNULL(iktatas_idopontja, GETDATE())
	WHERE id = @actirat_id;
	EXEC dbo.sp_UpdateIratok @iktatokonyv_id, @foszam;
END
GO

CREATE PROCEDURE dbo.sp_dbsave
	@FileName nvarchar(500),
	@dbname nvarchar(128)
AS
BEGIN
	BACKUP DATABASE @dbname TO DISK = @FileName;
END
GO

CREATE PROCEDURE dbo.sp_dbReindex
AS
BEGIN
	ALTER INDEX ALL ON dbo.iratok REBUILD;
	ALTER INDEX ALL ON dbo.cimzettek REBUILD;
	ALTER INDEX ALL ON dbo.cimjegyzek REBUILD;
	ALTER INDEX ALL ON dbo.torzsadatok REBUILD;
	ALTER INDEX ALL ON dbo.csatolt_iratok REBUILD;
	ALTER INDEX ALL ON dbo.a_adatlapok_win REBUILD;
	ALTER INDEX ALL ON dbo.analitika2 REBUILD;
	ALTER INDEX ALL ON dbo.analitika_atadokonyv REBUILD;
END
GO

INSERT INTO dbo.cities (id, name, szervezet_neve, address, visible, kovetkezo_erkeztetesi_sorszam, eloadoi_iv_formatum, atvetelinyomtkell, iratot_nem_kell_atvenni, iratot_vissza_lehet_venni, foszam_alszama, eloadoiivprint, eloadoiivprintName, alszamkepzes, alszamkepzesGyujto, act_erkeztetesi_azon, is_proszto_kereso, alsz_ikt_jog_ugyintezo, e_mail_olvaso_bekapcsolva, e_mail_lekerdezes_gyakorisaga, running_mode, e_ugyintezes_bekapcsolva, analitika_migracio)
VALUES ('CC40E954-3957-41DC-B909-65D500CC4D05', N'Minta Önkormányzat', N'Minta Önkormányzat', N'1000 Minta, Fő utca 1.', 1, 1, 0, 0, 0, 0, 0, 0, N'eloadoi_iv_A4.rtf', 0, 0, 0, 0, 0, 0, 0, 0, 0, 1)
GO

INSERT INTO dbo.beallitasok (id, city_id, nev, leiras, belso_azon, kiv_ertek, def_ertek)
VALUES ('24BB7837-7E87-4D63-A6D4-2A94124BB4B8', 'CC40E954-3957-41DC-B909-65D500CC4D05', N'Aktuális év', N'Az iktatás aktuális éve', 1, CONVERT(nvarchar(4), YEAR(GETDATE())), CONVERT(nvarchar(4), YEAR(GETDATE())))
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('050894D0-80F4-460F-A645-B25408DFB21B', N'Településlista', 1, 1)
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('B49CAF1D-38A4-4870-986B-ECB8F0668284', N'Beérkezés módja', 1, 2)
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('D2FC8995-77A8-4663-B051-1E7F21D42EB0', N'Irat típusa', 1, 3)
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('00CB7E4E-7D61-46FA-A3A7-AC35D9662A15', N'Tárgyszavak', 1, 4)
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('0AA6AE43-00B2-48AC-866D-E97E3C07CB52', N'Elintézés módja', 1, 5)
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('53C7E843-40C5-402C-9499-CD689BC586A2', N'Expediálás módok', 1, 6)
GO

INSERT INTO dbo.torzsadat_tipusok (id, nev, listazodjon, belso_azon) VALUES ('58A9C22E-E9C1-452B-A122-AB29F6121B44', N'Ágazati besorolás', 1, 11)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('86AB15DF-7F58-4D06-BF2F-CE2E3ACF056D', 'B49CAF1D-38A4-4870-986B-ECB8F0668284', N'E-mail', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('6F6964AD-0E4E-4CA3-8BE9-CE126E14959A', 'B49CAF1D-38A4-4870-986B-ECB8F0668284', N'Elektronikus ügyintézés', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('79FC2A47-13B8-40DB-8CA1-6142AE1DAA7E', 'B49CAF1D-38A4-4870-986B-ECB8F0668284', N'Postai úton', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('75D671BC-42FA-4834-84B8-464AA1765572', 'B49CAF1D-38A4-4870-986B-ECB8F0668284', N'Személyesen', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('F2C6C601-656C-46E2-B6F2-7E38C17C0D96', 'D2FC8995-77A8-4663-B051-1E7F21D42EB0', N'Kérelem', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('639EB5F7-A19C-438F-8116-1228DF8D2626', 'D2FC8995-77A8-4663-B051-1E7F21D42EB0', N'Levél', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('7BCD645D-DBB6-4E2E-883C-3B3359AB4CC8', 'D2FC8995-77A8-4663-B051-1E7F21D42EB0', N'Határozat', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('06A26838-A702-4F72-B78E-F73CE53EA2FD', '0AA6AE43-00B2-48AC-866D-E97E3C07CB52', N'Határozattal', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('0BDE586C-0D9C-4EDB-B783-D6203C07AB6A', '0AA6AE43-00B2-48AC-866D-E97E3C07CB52', N'Tudomásulvétellel', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('EE3D3EB4-4603-4564-AA74-513A78BB2A44', '53C7E843-40C5-402C-9499-CD689BC586A2', N'Posta', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('E75862CE-1FC0-445F-A763-D98FDD005FE0', '53C7E843-40C5-402C-9499-CD689BC586A2', N'E-mail', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, city_id, aktiv) VALUES ('333E4A63-10D0-4242-ADC6-E7ABFF8BBC75', '53C7E843-40C5-402C-9499-CD689BC586A2', N'Személyes kézbesítés', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1)
GO

INSERT INTO dbo.torzsadatok (id, tipus_id, nev, ertek, megjegyzes, city_id, aktiv, kod) VALUES ('A2224082-1E11-4782-8DCD-93C7DB634ED6', '58A9C22E-E9C1-452B-A122-AB29F6121B44', N'Általános igazgatás', N'1', N'999', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1, N'A1')
GO

INSERT INTO dbo.irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, ugykorszam, selejtezhetosegi_kod, nev, torolve, irattari_jel)
VALUES ('4CE1383E-CD65-482A-9BB7-004335BB0E4C', 'CC40E954-3957-41DC-B909-65D500CC4D05', 'A2224082-1E11-4782-8DCD-93C7DB634ED6', 1, YEAR(GETDATE()), 1, N'3', N'Általános ügyek', 0, N'A1-10')
GO

INSERT INTO dbo.cimjegyzek (id, nev, city_id, enabled, kategoria) VALUES ('4D4C16A2-5241-4ADF-9C48-2D17CB3CE937', N'ÜGYFÉL', 'CC40E954-3957-41DC-B909-65D500CC4D05', 1, 1)
GO

INSERT INTO dbo.users (id, is_superadmin, is_admin, city_id, teljes_nev, login_nev, passw, aktiv)
VALUES ('8B5C21C3-D571-44DD-AE3A-78BB7E4DF78B', 1, 1, 'CC40E954-3957-41DC-B909-65D500CC4D05', N'Rendszergazda', N'admin', N'admin', 1)
GO

INSERT INTO dbo.iktatokonyvek (id, city_id, ev, sorszam, nev, kezdosorszam, aktiv, gyuito, hatosagi_statba, is_iktatas_utan_elintezett, is_expido_equal_iktido)
VALUES ('D24A1E90-8969-4D9B-9185-B8D6167938F3', 'CC40E954-3957-41DC-B909-65D500CC4D05', YEAR(GETDATE()), 1, N'Általános', 1, 1, 0, 1, 0, 0)
GO

INSERT INTO dbo.users_to_iktatokonyvek (user_id, iktatokonyv_id, iktato_jog, alszam_iktato_jog) VALUES ('8B5C21C3-D571-44DD-AE3A-78BB7E4DF78B', 'D24A1E90-8969-4D9B-9185-B8D6167938F3', 1, 1)
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('B85F37AE-9CDC-43ED-9E69-06682B7D06CC', 101, N'Iktatókönyv', 1, 1, N'iratok.iktatokonyv_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('3ED5FF95-F89B-47C9-99AE-723D7C0CE0E3', 102, N'Főszám', 1, 1, N'iratok.foszam')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('757ADF42-992C-4449-B53C-37824BA12A79', 103, N'Alszám', 1, 1, N'iratok.alszam')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('7D0CBCF8-3C54-4995-A94D-2C14C3E83D42', 104, N'Iktatószám', 1, 1, N'iratok.iktatoszam')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('55EB1073-FE51-46DE-8036-331FD9F5223A', 105, N'Irat iránya', 1, 1, N'iratok.irat_iranya')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('3CC47DCE-FE48-44E1-B0F6-C53A8B704275', 106, N'Irat típusa', 1, 1, N'iratok.irat_tipusa_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('B3BCF4C3-E165-4198-8625-9F949A3F6DF7', 107, N'Beérkezés módja', 1, 1, N'iratok.beerkezes_modja_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('39D33739-1985-4041-B041-ECB9759A5228', 108, N'Beérkezés időpontja', 1, 1, N'iratok.beerkezes_idopontja')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('573FE8BE-7CC4-4B95-8C36-96FD590C672D', 109, N'Kézbesítés prioritása', 1, 1, N'iratok.kezbesites_prioritasa')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('49B1DB3A-8DFC-4E70-84BD-1CE5BF1C5C7D', 110, N'Érkeztető', 1, 1, N'iratok.erkezteto_user_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('578E7D9F-D7F7-4278-8F5B-1C5AC70BB4B8', 111, N'Ügyfél települése', 1, 1, N'iratok.ugyfel_telepules_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('DE40D272-43CC-4B2A-B21A-E48A33F77E04', 112, N'Expediálás módja', 1, 1, N'iratok.expedialas_modja_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('FEB5BEE9-E2A3-4C2D-B228-20F3976FACA0', 113, N'Expediálás időpontja', 1, 1, N'iratok.expedialas_idopontja')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('556F713C-480C-4A27-B4EC-D575F4A2A591', 114, N'Expediáló', 1, 1, N'iratok.expedialo_user_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('C920FD4A-5257-417D-8148-77EE1CEB5824', 115, N'Kiadmányozó', 1, 1, N'iratok.kiadmanyozo_user_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('A2DE4C6A-3868-42F3-94B1-E0E864F169D6', 116, N'Irat tárgya', 1, 1, N'iratok.irat_targya')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('69C72933-BF28-436D-BC07-A7CDB328D4E0', 117, N'Ügyirat tárgya', 1, 1, N'iratok.ugyirat_targya')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('66E7769E-C6DE-4E7C-B5D0-20A2063C08B0', 118, N'Ügyintéző', 1, 1, N'iratok.ugyintezo_user_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('7CDF38FC-AC44-4CDD-AB57-505B4DEEA127', 119, N'Szervezeti egység', 1, 1, N'iratok.osztaly_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('A98BE17C-BD24-4F97-B8F1-7FD3653F22BB', 120, N'Irattári tétel', 1, 1, N'iratok.irattari_tetel_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('00B7D238-704E-46BC-B52C-27D96248D85D', 121, N'Irat helye', 1, 1, N'iratok.win_irat_helye_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('E7ED0F2C-307C-4171-BB96-E47FBFC22AFC', 122, N'Birtokló', 1, 1, N'iratok.birtoklo_user_id')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('1B48BB50-645D-4F89-BD14-8C3710993D1F', 123, N'Ügyintézési határidő', 1, 1, N'iratok.ugyintezesi_hatarido')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('66F0B30C-163A-47C1-8C7D-EC4974273805', 124, N'Sztornó', 1, 1, N'iratok.storno')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('40D17145-A425-4288-AC03-BD2D5172A3E9', 125, N'Lezárva', 1, 1, N'iratok.lezarva')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('57FA5B99-46C3-4A00-A00B-76E277125609', 126, N'Megjegyzés', 1, 1, N'iratok.megjegyzes')
GO

INSERT INTO dbo.analitika_mezonevek (id, id_int, felirat, tipus, listazodjon, mezonev) VALUES ('694DA062-28E8-449D-8626-41DF6CAA21A7', 140, N'Elintézés időpontja', 1, 1, N'iratok.elintezes_idopontja')
GO

INSERT INTO dbo.verzio (Verzio, Modositva) VALUES (N'1.0.2.3', GETDATE())
GO
