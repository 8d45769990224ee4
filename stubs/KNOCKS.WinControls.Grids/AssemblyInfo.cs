// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.
using System.Runtime.CompilerServices;

// The tests read the grid rows and the cell bounds through internal members
[assembly: InternalsVisibleTo("QuaneRio.Tests")]
