using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EventWizard.Tests")]
