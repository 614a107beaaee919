// Lets the project's tests read the stand-in's state (view contents, windows, maps) directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ECO.Tests")]
