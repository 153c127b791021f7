/*
 * Declares the status-change callback for Gsc connections; Ellevia's delegate of the same name
 * differs by namespace.
 */
using Common;
using ALVEZO.Ellevia.Wrapper.DBI;
using ImexNET;

namespace Gsc
{
	public delegate void ConnectionStatusChanged(GscConnectionBase Connection, ConnectionStatus Status);
}
