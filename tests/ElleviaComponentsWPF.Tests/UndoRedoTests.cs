/*
 * Exercises the undo framework. Models set their properties through the undo base class, and each
 * change becomes an entry in a shared UndoRedoCommandList, whose ListUndo and ListRedo lists pass
 * entries back and forth as undo and redo run. The tests cover single changes, runs of changes
 * merged into one entry, explicitly combined entries, collection edits, and a remove command
 * driven by a selection list. Camera is the sample model and is also used by
 * NotifyPropertyChangedBaseUndoRedoTests.
 */
using System.Collections.ObjectModel;
using Ellevia.Components.WPF;
using Xunit;

namespace ElleviaComponentsWPF.Tests
{
    /// <summary>
    /// A view model as the setup pages write them: properties set through the undo base class.
    /// </summary>
    public class Camera : NotifyPropertyChangedBaseUndoRedoWidthCommands
    {
        public Camera(UndoRedoCommandList List) : base(List)
        {
            // Changes are recorded only while someone listens, as with a bound view.
            PropertyChanged += (s, e) => { };
        }

        int _Port;
        /// <summary>
        /// Each set adds an undo entry of its own.
        /// </summary>
        public int Port { get => _Port; set => SetPropertyUndoRedo(ref _Port, value); }

        int _Zoom;
        /// <summary>
        /// Uses the merging setter: a new value replaces this property's previous entry and keeps
        /// that entry's old value. A run of settings therefore undoes in one step, back to the
        /// value before the run.
        /// </summary>
        public int Zoom { get => _Zoom; set => SetPropertyUndoRedoRemovePreviousIfSameAndUseValueOfPrevious(ref _Zoom, value); }

        string _Name;
        public string Name { get => _Name; set => SetPropertyUndoRedo(ref _Name, value); }
    }

    public class UndoRedoTests
    {
        [Fact]
        public void UndoAndRedoCommandsRestoreAPropertyChange()
        {
            var List = new UndoRedoCommandList();
            // The initializer's Port = 80 is recorded too, so after setting 8080 the undo list
            // holds two entries.
            var Cam = new Camera(List) { Port = 80 };
            Cam.Port = 8080;

            Cam.UndoCommand.Execute(null);
            Assert.Equal(80, Cam.Port);
            // Undo moves the entry onto the redo list. Redo then moves it back, which leaves two
            // undo entries and an empty redo list.
            Assert.Single(List.ListRedo);

            Cam.RedoCommand.Execute(null);
            Assert.Equal(8080, Cam.Port);
            Assert.Equal(2, List.ListUndo.Count);
            Assert.Empty(List.ListRedo);
        }

        [Fact]
        public void ASeriesOfChangesMergedIntoOneEntryUndoesToTheValueBeforeTheSeries()
        {
            var List = new UndoRedoCommandList();
            var Cam = new Camera(List);
            Cam.Zoom = 1;
            Cam.Zoom = 2;
            Cam.Zoom = 3;

            // Three settings of Zoom leave a single entry whose old value is 0, the field's
            // default.
            Assert.Single(List.ListUndo);
            List.ExecuteAndRemoveLastUndo();
            Assert.Equal(0, Cam.Zoom);
        }

        [Fact]
        public void CombinedEntriesUndoNewestFirstAndRedoOldestFirst()
        {
            var List = new UndoRedoCommandList();
            var Cam = new Camera(List) { Name = "a" };
            Cam.Name = "b";
            Cam.Name = "c";
            // The three Name changes, null to a, a to b and b to c, give three entries. Combining
            // the last two leaves two entries, and the first one stays separate.
            Cam.CombineLastUndoEntries(2);
            Assert.Equal(2, List.ListUndo.Count);

            // Undoing the combined entry applies its parts newest first, c to b and then b to a,
            // and ends at "a". Redo replays them oldest first and ends at "c".
            List.ExecuteAndRemoveLastUndo();
            Assert.Equal("a", Cam.Name);

            List.ExecuteAndRemoveLastRedo();
            Assert.Equal("c", Cam.Name);
        }

        [Fact]
        public void CollectionChangesAreUndoneAndRedoneThroughTheCommandList()
        {
            var List = new UndoRedoCommandList();
            var Items = new UndoRedoObservableCollection<string>(List) { "a", "b" };
            Items.Remove("a");
            Items[0] = "x";
            Items.Clear();
            // The initializer's two adds make two entries, and Remove, the replacement and Clear
            // add one each, five in all. Clear is recorded as a single entry.
            Assert.Equal(5, List.ListUndo.Count);

            // Undoing Clear restores the whole list, ["x"], in one step.
            List.ExecuteAndRemoveLastUndo();
            Assert.Equal(new[] { "x" }, Items);
            List.ExecuteAndRemoveLastUndo();
            Assert.Equal(new[] { "b" }, Items);
            List.ExecuteAndRemoveLastUndo();
            Assert.Equal(new[] { "a", "b" }, Items);

            // Three redos replay the remove, the replacement and the clear in that order, which
            // empties both the items and the redo list.
            List.ExecuteAndRemoveLastRedo();
            List.ExecuteAndRemoveLastRedo();
            List.ExecuteAndRemoveLastRedo();
            Assert.Empty(Items);
            Assert.Empty(List.ListRedo);
        }

        [Fact]
        public void CombinedAppendsOfACollectionAreUndoneTogether()
        {
            var List = new UndoRedoCommandList();
            var Items = new UndoRedoObservableCollection<string>(List) { "a" };
            Items.Add("b");
            Items.Add("c");
            // The two Add entries become one, so a single undo takes both items out and a single
            // redo puts both back.
            Items.CombineLastUndoEntries(2);

            List.ExecuteAndRemoveLastUndo();
            Assert.Equal(new[] { "a" }, Items);
            List.ExecuteAndRemoveLastRedo();
            Assert.Equal(new[] { "a", "b", "c" }, Items);
        }

        [Fact]
        public void RemoveCommandWithoutParameterRemovesEverySelectedItem()
        {
            var Selected = new ObservableCollection<string>();
            var Items = new NameList(new UndoRedoCommandList(), Selected);
            Items.AddItemCommand.Execute("a");
            Items.AddItemCommand.Execute("b");
            Items.AddItemCommand.Execute("c");
            Selected.Add("a");
            Selected.Add("c");

            // Without a parameter, the command works on the selection collection given to the
            // constructor. CanExecute is true because two items are selected.
            Assert.True(Items.RemoveItemCommand.CanExecute(null));
            Items.RemoveItemCommand.Execute(null);
            Assert.Equal(new[] { "b" }, Items);
        }

        class NameList : UndoRedoObservableCollectionWidthAddRemoveCommand<string, object>
        {
            public NameList(UndoRedoCommandList List, ObservableCollection<string> Selected) : base(List, Selected) { }
            /// <summary>
            /// AddItemCommand passes its parameter to this override, and inserting at Count appends
            /// the cast string at the end.
            /// </summary>
            public override void Add(object x) => InsertItem(Count, (string)x);
        }
    }
}
