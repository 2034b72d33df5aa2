/*
 * Contract for what the migrator reads: the iktatokonyvek, osztalyok, users, cimjegyzek and
 * irattari_tetelek lists, paged CSV rows for a year with an optional start date, iratok by id, and
 * a per-year row count.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Console
{
	public interface IMigrationSource
	{
		List<IktatMigralo.CSVMigrator.Model.iktatokonyvek> GetIktatokonyvList();

		List<IktatMigralo.CSVMigrator.Model.osztalyok> GetOsztalyList();

		List<IktatMigralo.CSVMigrator.Model.users> GetUserList();

		List<IktatMigralo.CSVMigrator.Model.cimjegyzek> GetCimjegyzekList();

		List<IktatMigralo.CSVMigrator.Model.irattari_tetelek> GetIrattariTetelList();

		List<CSVRow> GetCSVRowList(int year, int skipe, int take, DateTime? datumTol = null);

		List<IktatMigralo.CSVMigrator.Model.iratok> GetEloiratList(Guid?[] eloiratIdArray);

		int GetCSVRowListCount(int year);
	}
}
