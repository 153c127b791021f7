using System.Windows;
using System.Windows.Input;

namespace Ellevia.SetupVM
{
    /// <summary>
    /// Keeps the Tab key inside the hosted native form while it has the focus: while active, Tab
    /// key presses that reach WPF are marked handled, so WPF does not move the focus away.
    /// </summary>
    internal class HookTabKeys
    {
        private UIElement _owner;
        private bool _hasFocus;

        public void Initialize(UIElement owner)
        {
            _owner = owner;
            if (_owner != null)
                _owner.PreviewKeyDown += OnPreviewKeyDown;
        }

        public void Deinitialize()
        {
            if (_owner != null)
                _owner.PreviewKeyDown -= OnPreviewKeyDown;
            _owner = null;
            _hasFocus = false;
        }

        public void GotFocus()
        {
            _hasFocus = true;
        }

        public void LostFocus()
        {
            _hasFocus = false;
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (_hasFocus && e.Key == Key.Tab)
                e.Handled = true;
        }
    }
}
