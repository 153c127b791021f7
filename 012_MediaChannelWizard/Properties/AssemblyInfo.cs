using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("MediaChannelWizard.Tests")]
