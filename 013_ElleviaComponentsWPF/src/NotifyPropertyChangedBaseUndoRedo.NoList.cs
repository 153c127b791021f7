namespace Ellevia.Components.WPF
{
    public partial class NotifyPropertyChangedBaseUndoRedo
    {
        /// <summary>
        /// Constructor without Command List: nothing is recorded until SetNewUndoRedoList is called.
        /// </summary>
        public NotifyPropertyChangedBaseUndoRedo() : this(null)
        {
        }
    }
}
