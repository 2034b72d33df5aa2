using System.Reflection;
using System.Runtime.CompilerServices;

// EIUpdate reads the program's version, and from the file version the database version it expects.
[assembly: AssemblyVersion("1.0.2.3")]
[assembly: AssemblyFileVersion("1.0.2.3")]

// The tests (tests/eiktat.Tests, with the NUnit fixture src/wutest/Program.cs) call the internal
// classes DB, DataBaseEngine and CEiktat.
[assembly: InternalsVisibleTo("eiktat.Tests")]
