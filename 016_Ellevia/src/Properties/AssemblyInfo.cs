using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Ellevia.Tests")]
