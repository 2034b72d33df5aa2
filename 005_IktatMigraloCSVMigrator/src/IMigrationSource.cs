/*
 * Declares what a migration source must supply: reference lists returned whole, yearly CSV rows
 * returned whole or in pages, a yearly row count, and records looked up by an id array.
 */
using IktatMigralo.CSVMigrator.Model;
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator
{
    public interface IMigrationSource
    {
        List<iktatokonyvek> GetIktatokonyvList();
        List<cimjegyzek> GetCimjegyzekList();
        List<torzsadatok> GetTorzsadatList();
        List<users> GetUserList();
        List<irattari_tetelek> GetIrattariTetelList();
        List<osztalyok> GetOsztalyList();
        List<CSVRow> GetCSVRowList(int year, DateTime? datumTol = null);
        List<CSVRow> GetCSVRowList(int year, int skipe, int take, DateTime? datumTol = null);
        List<iratok> GetEloiratList(Guid?[] eloiratIdArray);
        int GetCSVRowListCount(int year);
    }
}
