/*
 * Declares the status-change callback for Ellevia connections; Gsc declares a delegate with the
 * same name.
 */
using Common;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using ImexNET;

namespace Ellevia
{
    public delegate void ConnectionStatusChanged(ElleviaConnectionBase Connection, ConnectionStatus Status);
}
