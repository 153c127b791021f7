using System.Runtime.CompilerServices;

// The tests read an off-screen viewer's decompression buffer through Module1, which is internal.
[assembly: InternalsVisibleTo("MediaPlayer.Tests")]
