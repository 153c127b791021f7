using System.Runtime.CompilerServices;

// Part 002 (the media player wrapper) builds the media descriptors of its callbacks and shares the
// native structs of the client library.
[assembly: InternalsVisibleTo("MediaPlayer")]
