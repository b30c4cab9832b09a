using System.Runtime.CompilerServices;

// The tests (tests/MIVAVEL.Tests) reach the program's internal classes (ModHTKK, Report_DAL).
[assembly: InternalsVisibleTo("MIVAVEL.Tests")]
