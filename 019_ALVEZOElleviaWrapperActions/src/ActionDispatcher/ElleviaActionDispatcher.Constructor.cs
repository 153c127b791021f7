/*
 * Gives the partial dispatcher class a parameterless constructor and two private methods, all with
 * empty bodies.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Construction does no work here, so no state is set when an instance is created.
        /// </summary>
        public ElleviaActionDispatcher()
        {
        }

        private void InitializeDispatcher()
        {
        }

        private void ReleaseDispatcher()
        {
        }
    }
}
