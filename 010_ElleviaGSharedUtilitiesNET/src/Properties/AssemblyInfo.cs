using System.Runtime.CompilerServices;

// The tests reach the offline SimulatedManager and ServerExtensions, which are internal.
[assembly: InternalsVisibleTo("ElleviaGSharedUtilitiesNET.Tests")]
