/*
 * Reads the source registry database through EIktatEntities and returns entity lists and mapped
 * CSVRow pages to the migrator. Each method opens its own context and runs its query with ToList
 * or Count before the context is disposed, so the returned objects are not tied to an open
 * context. GetCSVRowList joins iratok to iktatokonyvek, maps each pair to a CSVRow, orders and
 * pages the result, then attaches recipients from cimzettek with a second query. Books with gyuito
 * set to true are left out of both the rows and the count.
 */
using IktatMigralo.CSVMigrator.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IktatMigralo.CSVMigrator.Console
{
	public class EIktatMigrationSource : IMigrationSource
	{
		public List<IktatMigralo.CSVMigrator.Model.cimjegyzek> GetCimjegyzekList()
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.cimjegyzek.ToList();
			}
		}

		/// <summary>
		/// Unpaged form: skip 0 and take int.MaxValue return every matching row of the year.
		/// </summary>
		public List<CSVRow> GetCSVRowList(int year, DateTime? datumTol = default(DateTime?))
		{
			return GetCSVRowList(year, 0, int.MaxValue, datumTol);
		}

		/// <summary>
		/// Rows are ordered by year, Foszam, Alszam, the two dates and finally IratId before Skip
		/// and Take run, so callers that page with consecutive skip values see the same order on
		/// every call. Without datumTol, the date filter is not applied at all.
		/// </summary>
		public List<CSVRow> GetCSVRowList(int year, int skipe, int take, DateTime? datumTol = default(DateTime?))
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				try
				{
					// Only books of the given year are joined, and books flagged gyuito are
					// excluded; a null flag counts as not flagged.
					// With datumTol, only rows registered on or after it.
					var result = (datumTol == null ? context.iratok : context.iratok.Where(i => (i.iktatas_idopontja ?? i.Ido) >= datumTol))
						.Join(context.iktatokonyvek, 
						i => i.iktatokonyv_id, 
						ik => ik.id,
						(i, ik) => new
						{
							i = i,
							ik = ik
						})
						.Where(x => x.ik.ev == year 
							&& (x.ik.gyuito == null || x.ik.gyuito == false)
							)
						.Select(x => new CSVRow
						{
							IktatasEve = x.ik.ev,
							IktatokonyvElotag = x.ik.egyedi_azon,
							IktatokonyvNeve = x.ik.nev,
							Foszam = x.i.foszam,
							Alszam = x.i.alszam,
							BeerkezesDatuma = x.i.beerkezes_idopontja ?? x.i.iktatas_idopontja ?? x.i.Ido,
							IktatasDatuma = (x.i.iktatas_idopontja ?? x.i.Ido),
							HivatkozasiSzam = x.i.kuldo_iktatoszama,
							Hatarido = x.i.ugyintezesi_hatarido,
							HataridoLejaratiDatuma = x.i.hatarido,
							ElintezesDatuma = x.i.elintezes_idopontja,
							IrattarbaHelyezes = x.i.irattarba_vetel_idopontja,
							FoszamTargya = x.i.ugyirat_targya,
							AlszamTargya = x.i.irat_targya,
							SelejtezesLeveltarbaAdasDatuma = x.i.leveltarba_adas_idopontja ?? (x.i.selejtezes_idopontja),
							AlszamMegjegyzes = x.i.megjegyzes,
							Eloirat = x.i.eloirat_iktatoszam,
							KuldoAdataiCimjegyzekId = x.i.kuldo_adatai_cimjegyzek_id,
							UgyfelCimjegyzekId = x.i.ugyfel_cimjegyzek_id,
							UgyintezoUserId = x.i.ugyintezo_user_id,
							IrattariTetelId = x.i.irattari_tetel_id,
							IktatoId = x.i.iktato,
							MellekletekSzama = x.i.mellekletek_szama,
							IranyId = x.i.irat_iranya,
							BeerkezesModjaId = x.i.beerkezes_modja_id,
							IratTipusaId = x.i.irat_tipusa_id,
							AlszamKezelesiFeljegyzesek = x.i.bontassal_kapcsolatos_megjegyzes,
							TargyszavakId = x.i.targyszavak_id,
							Storno = x.i.storno,
							WinIratHelye = x.i.win_irat_helye_id,
							ErkeztetoSzam = x.i.erkeztetesi_azonosito,
							UgyiratAtadva = x.i.ugyirat_atadva_datum,
							IratId = x.i.id,
							IktatokonyvId = x.ik.id,
							EloiratId = x.i.eloirat_id,
							BCCegnev = x.i.kuldo_adatai_nev,
							BCHazszam = x.i.kuldo_adatai_utca_hsz,
							CsatolmanyEleresiUtFajlnevvel = x.i.kolcsonzes_oka,
							Erkeztetoszam = x.i.erkeztetesi_azonosito,
							OsztalyId = x.i.osztaly_id,
							FelelosUserId = x.i.felelos_user_id,
							FoszamEgyebAdat2 = x.i.vonalkod,
						})
						.OrderBy(r => r.IktatasEve)
						.ThenBy(r => r.Foszam)
						.ThenBy(r => r.Alszam)
						.ThenBy(r => r.BeerkezesDatuma)
						.ThenBy(r => r.IktatasDatuma)
						.ThenBy(r => r.IratId)
						.Skip(skipe)
						.Take(take)
						.ToList();
					// Loads the recipients of the whole page in one query filtered on the page's
					// ids, rather than one query per row.
					var uids = result.Select(x => x.IratId).ToArray(); ;
					var cimzettList = context.cimzettek.Where(x => x.irat_id != null && uids.Contains(x.irat_id.Value)).ToList();
					// Each row gets the first cimzettek entry with its IratId, or null if there is
					// none; further recipients of the same document are not attached.
					foreach (var item in result)
					{
						item.Cimzett = cimzettList.Where(x => x.irat_id != null && item.IratId == x.irat_id).FirstOrDefault();
					}
					return result;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Uses the same join and gyuito filter as GetCSVRowList but ignores any datumTol, so it
		/// matches the row count only for calls made without a date.
		/// </summary>
		public int GetCSVRowListCount(int year)
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				try
				{					
					var resultCount = context.iratok
						.Join(context.iktatokonyvek,
						i => i.iktatokonyv_id,
						ik => ik.id,
						(i, ik) => new 
						{
							i,
							ik
						})
						.Where(x => x.ik.ev == year 
							&& (x.ik.gyuito == null || x.ik.gyuito == false)
							)
						.Select(x => x.i)
						.Count();
					return resultCount;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Returns only the iratok whose id appears in the array, read in a single query.
		/// </summary>
		public List<IktatMigralo.CSVMigrator.Model.iratok> GetEloiratList(Guid?[] eloiratIdArray)
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.iratok.Where(i => eloiratIdArray.Contains(i.id)).ToList();
			}
		}

		/// <summary>
		/// Applies the same gyuito filter as the row queries, so it lists exactly the books whose
		/// rows can be exported.
		/// </summary>
		public List<IktatMigralo.CSVMigrator.Model.iktatokonyvek> GetIktatokonyvList()
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.iktatokonyvek
					.Where(x => (x.gyuito == null || x.gyuito == false)).ToList();
			}
		}

		public List<IktatMigralo.CSVMigrator.Model.irattari_tetelek> GetIrattariTetelList()
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.irattari_tetelek.ToList();
			}
		}

		public List<IktatMigralo.CSVMigrator.Model.osztalyok> GetOsztalyList()
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.osztalyok.ToList();
			}
		}

		public List<IktatMigralo.CSVMigrator.Model.torzsadatok> GetTorzsadatList()
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.torzsadatok.ToList();
			}
		}

		public List<IktatMigralo.CSVMigrator.Model.users> GetUserList()
		{
			using (EIktatEntities context = new EIktatEntities())
			{
				return context.users.ToList();
			}
		}
	}
}
