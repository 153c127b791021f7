using System;
using GLibNET.WPF;
using Xunit;

namespace GLib.Tests
{
    public class RelayCommandTests
    {
        /// <summary>
        /// Subscribing also hooks WPF's command manager, which asks the bound controls again on its own;
        /// under Mono, which has no PresentationCore, that hook is left out and ChangeCanExecute still
        /// tells every subscriber.
        /// </summary>
        [Fact]
        public void SubscribersAreToldByChangeCanExecuteWhereWpfsCommandManagerIsMissing()
        {
            bool Enabled = false;
            var Command = new RelayCommand(o => { }, o => Enabled);
            var Typed = new RelayCommand<string>(s => { }, s => Enabled);
            int Told = 0;
            EventHandler Handler = (sender, e) => Told++;
            Command.CanExecuteChanged += Handler;
            Typed.CanExecuteChanged += Handler;
            Assert.False(Command.CanExecute(null));

            Enabled = true;
            Command.ChangeCanExecute();
            Typed.ChangeCanExecute();
            Assert.Equal(2, Told);
            Assert.True(Command.CanExecute(null) && Typed.CanExecute("x"));
        }
    }
}
