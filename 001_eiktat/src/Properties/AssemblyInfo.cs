using System.Runtime.CompilerServices;

// The tests (tests/eiktat.Tests, with the first-commit fixture src/wutest/Program.cs) call the internal
// classes DB, DataBaseEngine and CEiktat.
[assembly: InternalsVisibleTo("eiktat.Tests")]
