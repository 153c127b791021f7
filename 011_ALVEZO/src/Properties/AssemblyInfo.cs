using System.Runtime.CompilerServices;

// The tests reach the action buffers of Module1, which are internal.
[assembly: InternalsVisibleTo("ALVEZO.Tests")]
