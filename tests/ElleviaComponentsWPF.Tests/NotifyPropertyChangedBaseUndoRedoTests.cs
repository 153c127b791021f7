/*
 * Checks that a model built with no undo list ignores CombineLastUndoEntries and still sets its
 * properties normally.
 */
using Ellevia.Components.WPF;
using Xunit;

namespace ElleviaComponentsWPF.Tests
{
    public class NotifyPropertyChangedBaseUndoRedoTests
    {
        [Fact]
        public void AModelWithoutUndoListCombinesNothingAndKeepsWorking()
        {
            var Cam = new Camera(null) { Port = 80 };
            Cam.CombineLastUndoEntries(2);
            Cam.Port = 8080;
            Assert.Equal(8080, Cam.Port);
        }
    }
}
